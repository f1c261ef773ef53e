/*
 * Carries failures from the integration module, optionally with the status taken from a service
 * response: its code, status updater, prescription status, message code and localized messages.
 * getMessage first picks a language with getUserLocale, which keeps the default language when it
 * is nl, fr or en and otherwise resets the process-wide default locale to English. When the cause
 * is a RecipeException, getMessage returns the message and resolution of the first error-map entry
 * whose key starts with that language; otherwise it returns the plain message. Every constructor
 * creates the messages list, so getMessages and getMessage(LangageType) never see a null list.
 */
using System;
using System.Collections.Generic;
using java.lang;
using java.util;
using be.recipe.common.exceptions;
using be.recipe.services.core;
using Locale = java.util.Locale;

namespace be.business.connector.core.exceptions
{
	[Serializable]
	public class IntegrationModuleException : RuntimeException
	{
		private const long serialVersionUID = 1L;
		
		private string code;
		
		private string statusUpdater;
		
		/// <summary>
		/// Stays null unless the response status carries a prescription status or
		/// setPrescriptionStatus is called.
		/// </summary>
		private PrescriptionStatus prescriptionStatus = null;
		
		private string messageCode;
		
		/// <summary>
		/// Holds LocalisedString entries, because getMessage(LangageType) and setMessages cast each
		/// element to that type.
		/// </summary>
		private java.util.List messages;
		
		public IntegrationModuleException(string message) : base(message)
		{
			this.messages = new ArrayList();
		}
		
		public IntegrationModuleException(System.Exception cause) : base(cause)
		{
			this.messages = new ArrayList();
		}
		
		/// <summary>
		/// Copies the status fields of the response. The prescription status string is converted
		/// with PrescriptionStatus.valueOf only when it is present, and the status messages are
		/// appended to the newly created list.
		/// </summary>
		public IntegrationModuleException(string message, ResponseType response) : base(message)
		{
			this.messages = new ArrayList();
			this.code = response.getStatus().getCode();
			this.statusUpdater = response.getStatus().getStatusUpdater();
			if (response != null && response.getStatus() != null && response.getStatus().getPrescriptionStatus() != null)
			{
				this.prescriptionStatus = PrescriptionStatus.valueOf(response.getStatus().getPrescriptionStatus());
			}
			this.messageCode = response.getStatus().getMessageCode();
			this.messages.addAll((java.util.Collection) (response).getStatus().getMessages());
		}
		
		
		public static string getUserLocale()
		{
			string localeLanguage = Locale.getDefault().getLanguage();
			// Example: a default locale with language de fails all three checks, so the default
			// becomes English and en is returned. The changed default also applies to every later
			// caller in the process.
			if (!java.lang.String.instancehelper_equalsIgnoreCase(localeLanguage, "nl") && !java.lang.String.instancehelper_equalsIgnoreCase(localeLanguage, "fr") && !java.lang.String.instancehelper_equalsIgnoreCase(localeLanguage, "en"))
			{
				Locale.setDefault(Locale.ENGLISH);
				localeLanguage = Locale.ENGLISH.getLanguage();
			}
			return localeLanguage;
		}
		
		public IntegrationModuleException(string message, System.Exception cause) : base(message, cause)
		{
			this.messages = new ArrayList();
		}
		
		public override string getMessage()
		{
			string locale = getUserLocale();
			System.Exception cause = Throwable.instancehelper_getCause(this);
			if (cause is RecipeException)
			{
				RecipeException recipeException = (RecipeException) cause;
				RecipeExceptionDetails recipeDetails = recipeException.getFaultInfo();
                RecipeExceptionDetails.ErrorMap map = recipeDetails.getErrorMap();
                for(java.util.Iterator it = map.getEntries().iterator(); it.hasNext();) {
                    RecipeExceptionDetails.ErrorMap.Entry currentEntry = (RecipeExceptionDetails.ErrorMap.Entry)it.next();
                    // Matching is by prefix, so with language fr any key beginning with fr
                    // matches. The first matching entry in iteration order wins, and its message
                    // and resolution are joined with a newline.
                    if(java.lang.String.instancehelper_startsWith(currentEntry.getKey(), locale)) {
                        return currentEntry.getValue().getMessage() + "\n" + currentEntry.getValue().getResolution();
                    }
                }
			}
			// Used when there is no RecipeException cause or no entry key starts with the chosen
			// language.
			return base.getMessage();
		}
		
		public IntegrationModuleException()
		{
			this.messages = new ArrayList();
		}
		
		public IntegrationModuleException(string code, string message) : base(message)
		{
			this.messages = new ArrayList();
			this.code = code;
		}
		
        /// <summary>
        /// Delegates to getMessage, so the localized text is the same language-selected text.
        /// </summary>
        public override string getLocalizedMessage()
        {
            return getMessage();
        }

		public virtual string getCode()
		{
			return this.code;
		}
		
		public virtual void  setCode(string code)
		{
			this.code = code;
		}
		
		public virtual string getStatusUpdater()
		{
			return this.statusUpdater;
		}
		
		public virtual void  setStatusUpdater(string statusUpdater)
		{
			this.statusUpdater = statusUpdater;
		}
		
		public virtual string getMessageCode()
		{
			return this.messageCode;
		}
		
		public virtual void  setMessageCode(string messageCode)
		{
			this.messageCode = messageCode;
		}
		
		public virtual java.util.List getMessages()
		{
			return this.messages;
		}

        /// <summary>
        /// Returns the value of the first stored message whose language equals the argument. It
        /// returns null when nothing matches or the list is empty.
        /// </summary>
        public virtual string getMessage(LangageType language)
        {
            for(java.util.Iterator it = messages.iterator(); it.hasNext();) {
                LocalisedString value = (LocalisedString)it.next();
                if(value.getLang() == language) {
                    return value.getValue();
                }
            }
            return null;
        }

		/// <summary>
		/// Appends each entry to the existing messages rather than replacing them, so two calls
		/// accumulate entries. A null argument throws on the iterator call.
		/// </summary>
		public virtual void  setMessages(java.util.List messages)
		{
            for(java.util.Iterator it = messages.iterator(); it.hasNext();) {
                LocalisedString entry = (LocalisedString)it.next();
                this.messages.add(entry);
            }
		}
		
		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}
		
		public virtual void  setPrescriptionStatus(PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}
	}
}
