/*
 * Wraps a Java exception raised during XML validation, together with a descriptive message.
 */
using System;
using java.lang;

namespace be.business.connector.core.exceptions
{
	[Serializable]
	public class XMLValidationException : RuntimeException
	{
		public XMLValidationException(string message, java.lang.Exception cause) : base(message, cause)
		{
		}
	}
}
