using be.recipe.api.constraints;
using be.recipe.services.core;
using ValidationReport = be.recipe.api.constraints.ValidationReport;

namespace be.business.connector.recipe
{
	/// <summary>
	/// Rejection that also carries the decrypted reply of the service, so callers get both the
	/// validation report and the full status.
	/// </summary>
	public class RejectedWithResponse : Rejected
	{
		private ResponseType response;

		public RejectedWithResponse(ValidationReport report, ResponseType response) : base(report)
		{
			this.response = response;
		}
	}
}
