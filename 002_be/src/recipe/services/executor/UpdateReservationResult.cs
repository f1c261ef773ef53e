/*
 * Binds the outcome of updating a reservation in the executor namespace as up to four VoidResult
 * sub-results, one per reservation action, each in its own XML element. Fields are bound directly
 * (FIELD access), so the getters and setters are plain pass-throughs with no checks, and any of
 * the four may be null when it was never set or was absent from the input.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// The propOrder list is empty, so no element order is imposed on the four fields; the
	/// XmlElement names start with a capital letter, unlike the field names.
	/// </summary>
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlRootElement(@namespace = "http:/services.recipe.be/executor"), XmlType(name = "updateReservationResult", propOrder = new string[] { })]
	public class UpdateReservationResult
	{
		// Each field stays null until its setter runs or the unmarshaller finds the matching
		// element.
		[XmlElement(name = "AcceptReservationResult")]
		protected internal be.recipe.services.core.VoidResult acceptReservationResult;

		[XmlElement(name = "RejectReservationResult")]
		protected internal be.recipe.services.core.VoidResult rejectReservationResult;

		[XmlElement(name = "AcceptReservationCancellationResult")]
		protected internal be.recipe.services.core.VoidResult acceptReservationCancellationResult;

		[XmlElement(name = "FulfillReservationResult")]
		protected internal be.recipe.services.core.VoidResult fulfillReservationResult;

		public virtual be.recipe.services.core.VoidResult getAcceptReservationResult()
		{
			return acceptReservationResult;
		}

		public virtual be.recipe.services.core.VoidResult getAcceptReservationCancellationResult()
		{
			return acceptReservationCancellationResult;
		}

		public virtual void setAcceptReservationResult(be.recipe.services.core.VoidResult value)
		{
			acceptReservationResult = value;
		}

		public virtual be.recipe.services.core.VoidResult getRejectReservationResult()
		{
			return rejectReservationResult;
		}

		public virtual void setRejectReservationResult(be.recipe.services.core.VoidResult value)
		{
			rejectReservationResult = value;
		}

		public virtual void setAcceptReservationCancellationResult(be.recipe.services.core.VoidResult value)
		{
			acceptReservationCancellationResult = value;
		}

		public virtual be.recipe.services.core.VoidResult getFulfillReservationResult()
		{
			return fulfillReservationResult;
		}

		public virtual void setFulfillReservationResult(be.recipe.services.core.VoidResult value)
		{
			fulfillReservationResult = value;
		}
	}
}
