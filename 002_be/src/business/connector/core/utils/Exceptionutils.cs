using System;
using be.business.connector.core.exceptions;
using IKVM.Runtime;
using org.slf4j;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Turns whatever a connector call caught into an IntegrationModuleException for the caller.
	/// Always throws; the callers' code after the call runs only if it did not.
	/// </summary>
	public class Exceptionutils : java.lang.Object
	{
		private static Logger LOG;

		private Exceptionutils()
		{
		}

		public static void errorHandler(Exception t)
		{
			errorHandler(t, null);
		}

		/// <summary>
		/// The detail is a label key (e.g. "error.data.uncompression"), whose text then becomes the
		/// message, or any other text such as the request's id or mguid, which is added to the
		/// message so a failure can be traced to its call. Exceptions the connector raised itself
		/// pass unchanged. Every other cause is kept, so a service fault (RecipeException) still
		/// gives the message in the user's language through IntegrationModuleException.getMessage.
		/// </summary>
		public static void errorHandler(Exception t, string detail)
		{
			if (t is IntegrationModuleException || t is IntegrationModuleValidationException)
			{
				throw t;
			}
			LOG.error(new java.lang.StringBuilder().append("Error handled").append((detail != null) ? new java.lang.StringBuilder().append(" [").append(detail).append("]").toString() : "").append(": ").append(java.lang.Throwable.instancehelper_getMessage(t)).toString(), t);
			string message = java.lang.Throwable.instancehelper_getMessage(t);
			if (detail != null)
			{
				try
				{
					message = I18nHelper.getLabel(detail);
				}
				catch (java.util.MissingResourceException)
				{
					message = new java.lang.StringBuilder().append(message).append(" [").append(detail).append("]").toString();
				}
			}
			throw new IntegrationModuleException(message, t);
		}

		static Exceptionutils()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<Exceptionutils>.Value);
		}
	}
}
