using System;

namespace be.business.connector.core.exceptions
{
	/// <summary>
	/// A technical error that the platform reported as a SOAP fault.
	/// </summary>
	[Serializable]
	public class IntegrationModuleDraratroException : IntegrationModuleException
	{
		public IntegrationModuleDraratroException(string message) : base(message)
		{
		}
	}
}
