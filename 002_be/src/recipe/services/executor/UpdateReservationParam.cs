/*
 * Holds an updateReservation request: the rid, the reply key and four optional action objects,
 * written in PropOrder sequence. Each action has its own field and setter, and no setter clears
 * another action, so a reused instance keeps every action set earlier until the caller nulls it.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Unsealed content of an updateReservation request. Exactly one of accept, reject,
	/// acceptCancellationRequest and fulfill is set; it names what happens to the reservation.
	/// </summary>
	[XmlType(Name="updateReservationParam", PropOrder=new string[] { "rid", "symmKey", "accept", "reject", "acceptCancellationRequest", "fulfill" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateReservationParam : global::java.lang.Object
	{
		// Required in the schema, yet the setter accepts null.
		[XmlElement(Required=true)]
		protected internal string rid;

		// The key the service seals its answer with.
		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		// A null action is left out of the XML; a set one is written after symmKey, in its
		// PropOrder position.
		protected internal AcceptReservation accept;

		protected internal RejectReservation reject;

		protected internal AcceptCancellationRequest acceptCancellationRequest;

		protected internal FulfillReservation fulfill;

		public UpdateReservationParam()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual AcceptReservation getAccept()
		{
			return accept;
		}

		public virtual RejectReservation getReject()
		{
			return reject;
		}

		public virtual AcceptCancellationRequest getAcceptCancellationRequest()
		{
			return acceptCancellationRequest;
		}

		public virtual FulfillReservation getFulfill()
		{
			return fulfill;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		// Stores the caller's array reference, not a copy.
		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		// Assigns only accept; reject, acceptCancellationRequest and fulfill keep their values.
		public virtual void setAccept(AcceptReservation value)
		{
			accept = value;
		}

		public virtual void setReject(RejectReservation value)
		{
			reject = value;
		}

		public virtual void setAcceptCancellationRequest(AcceptCancellationRequest value)
		{
			acceptCancellationRequest = value;
		}

		public virtual void setFulfill(FulfillReservation value)
		{
			fulfill = value;
		}
	}
}
