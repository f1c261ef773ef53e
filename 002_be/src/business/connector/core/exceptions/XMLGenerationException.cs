/*
 * Wraps a Java exception raised while producing XML, keeping it as the cause.
 */
using System;
using java.lang;

namespace be.business.connector.core.exceptions
{
	[Serializable]
	public class XMLGenerationException : RuntimeException
	{
		public XMLGenerationException(java.lang.Exception cause) : base(cause)
		{
		}
	}
}
