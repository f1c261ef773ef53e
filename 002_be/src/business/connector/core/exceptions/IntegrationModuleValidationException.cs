/*
 * Signals failed validation and carries the errors as a list. The list is either the one given or
 * a one-element immutable list built from a single error string.
 */
using System;
using java.lang;
using java.util;

namespace be.business.connector.core.exceptions
{
	[Serializable]
	public class IntegrationModuleValidationException : RuntimeException
	{
		
		private java.util.List validationErrors;
		
		/// <summary>
		/// The list is stored by reference, not copied, so later changes by the caller show through
		/// getValidationErrors.
		/// </summary>
		public IntegrationModuleValidationException(string message, java.util.List validationErrors) : base(message)
		{
			this.validationErrors = validationErrors;
		}
		
		public IntegrationModuleValidationException(string message, string validationError) : base(message)
		{
			// Collections.singletonList gives an immutable list, so adding to it throws;
			// setValidationErrors replaces it instead.
			this.validationErrors = Collections.singletonList(validationError);
		}
		
		public virtual java.util.List getValidationErrors()
		{
			return validationErrors;
		}
		
		/// <summary>
		/// Calls the base without a message, so the error text exists only in the list.
		/// </summary>
		public IntegrationModuleValidationException(string validationError)
		{
			this.validationErrors = Collections.singletonList(validationError);
		}
		
		public virtual void setValidationErrors(java.util.List validationErrors)
		{
			this.validationErrors = validationErrors;
		}
	}
}
