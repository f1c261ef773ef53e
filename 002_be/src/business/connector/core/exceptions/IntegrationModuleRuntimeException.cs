/*
 * Runtime failure that logs itself at error level through a class-wide slf4j logger as soon as it
 * is constructed. Like IntegrationModuleException, it builds its message from a RecipeException
 * cause. getMessage resolves the language through getUserLocale, which resets the default locale
 * to English when its language is not nl, fr or en. It then returns the message and resolution of
 * the first error-map entry whose key starts with that language. Without such a cause or a
 * matching entry, the plain throwable message is returned.
 */
using System;
using be.recipe.common.exceptions;
using org.slf4j;
using java.lang;
using java.util;
using Locale = java.util.Locale;

namespace be.business.connector.core.exceptions
{
	[Serializable]
	public class IntegrationModuleRuntimeException : RuntimeException
	{
		
		/// <summary>
		/// Assigned in the static constructor, which runs before any instance constructor uses it.
		/// </summary>
		private static Logger LOG;
		
		private const long serialVersionUID = 1L;
		
		public override string getMessage()
		{
			string locale = getUserLocale();
			System.Exception cause = Throwable.instancehelper_getCause(this);
			if (cause is RecipeException)
			{
				RecipeExceptionDetails recipeDetails = ((RecipeException) cause).getFaultInfo();
				RecipeExceptionDetails.ErrorMap map = recipeDetails.getErrorMap();
				java.util.Iterator it = map.getEntries().iterator();
				while (it.hasNext())
				{
					RecipeExceptionDetails.ErrorMap.Entry currentEntry = (RecipeExceptionDetails.ErrorMap.Entry) it.next();
					// A prefix match on the language code picks the first suitable entry, and its
					// message and resolution are joined with a newline.
					if (java.lang.String.instancehelper_startsWith(currentEntry.getKey(), locale))
					{
						return currentEntry.getValue().getMessage() + "\n" + currentEntry.getValue().getResolution();
					}
				}
			}
			if (cause is RecipeException)
			{
				RecipeExceptionDetails recipeDetails = ((RecipeException) cause).getFaultInfo();
				RecipeExceptionDetails.ErrorMap map = recipeDetails.getErrorMap();
				java.util.Iterator it = map.getEntries().iterator();
				while (it.hasNext())
				{
					RecipeExceptionDetails.ErrorMap.Entry currentEntry = (RecipeExceptionDetails.ErrorMap.Entry) it.next();
					if (java.lang.String.instancehelper_startsWith(currentEntry.getKey(), locale))
					{
						return currentEntry.getValue().getMessage() + "\n" + currentEntry.getValue().getResolution();
					}
				}
			}
			// Reached when the cause is not a RecipeException or no error-map key starts with the
			// language.
			return base.getMessage();
		}
		
		
		public static string getUserLocale()
		{
			string localeLanguage = Locale.getDefault().getLanguage();
			if (!java.lang.String.instancehelper_equalsIgnoreCase(localeLanguage, "nl") && !java.lang.String.instancehelper_equalsIgnoreCase(localeLanguage, "fr") && !java.lang.String.instancehelper_equalsIgnoreCase(localeLanguage, "en"))
			{
				Locale.setDefault(Locale.ENGLISH);
				localeLanguage = Locale.ENGLISH.getLanguage();
			}
			return localeLanguage;
		}
		
		/// <summary>
		/// Logs the message with this exception as the throwable, so the stack trace is recorded at
		/// construction even if a caller later catches it.
		/// </summary>
		public IntegrationModuleRuntimeException(string message, System.Exception cause) : base(message, cause)
		{
			LOG.error(message, this);
		}
		
		public IntegrationModuleRuntimeException(string message) : base(message)
		{
			LOG.error(message, this);
		}
		
		/// <summary>
		/// Logs a fixed text together with the cause rather than this exception.
		/// </summary>
		public IntegrationModuleRuntimeException(System.Exception cause) : base(cause)
		{
			LOG.error("IntegrationModuleException", cause);
		}
		
        public override string getLocalizedMessage()
        {
            return getMessage();
        }

		static IntegrationModuleRuntimeException()
		{
			LOG = LoggerFactory.getLogger(typeof(be.business.connector.core.exceptions.IntegrationModuleRuntimeException));
		}
	}
}
