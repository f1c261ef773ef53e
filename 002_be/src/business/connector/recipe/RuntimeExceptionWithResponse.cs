using be.recipe.services.core;

namespace be.business.connector.recipe
{
	/// <summary>
	/// Raised for a general error of the service that has no validation report; it carries the
	/// decrypted reply.
	/// </summary>
	public class RuntimeExceptionWithResponse : java.lang.RuntimeException
	{
		private ResponseType response;

		public RuntimeExceptionWithResponse(ResponseType response)
		{
			this.response = response;
		}
	}
}
