using be.business.connector.core.exceptions;
using be.recipe.services.core;

namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// Picks the status message for the user's language.
	/// </summary>
	public class Locales : java.lang.Object
	{
		private Locales()
		{
		}

		/// <summary>
		/// The message whose language matches the user locale, ignoring case; otherwise the first
		/// message, and with no messages the status code.
		/// </summary>
		public static string getLocalisedMsg(StatusType status)
		{
			string userLocale = IntegrationModuleException.getUserLocale();
			java.util.Iterator iterator = status.getMessages().iterator();
			while (iterator.hasNext())
			{
				LocalisedString localisedString = (LocalisedString)iterator.next();
				if (localisedString.getLang() != null && java.lang.String.instancehelper_equalsIgnoreCase(userLocale, localisedString.getLang().value()))
				{
					return localisedString.getValue();
				}
			}
			return (status.getMessages().size() > 0) ? ((LocalisedString)status.getMessages().get(0)).getValue() : status.getCode();
		}
	}
}
