/*
 * Holds the outcome of a reservation update as two optional child elements, in parallel with the
 * two optional children of UpdateReservationParam. JAXB binds the fields directly, and the getters
 * return them as-is with no default, so callers must null-check whichever result they read.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="updateReservationResult", PropOrder=new string[] { })]
	public class UpdateReservationResult : global::java.lang.Object
	{
		// Null after unmarshal when no CancelReservationResult element was present.
		[XmlElement(Name="CancelReservationResult")]
		protected internal global::be.recipe.services.patient.CancelReservationResult cancelReservationResult;

		// Likewise null when ContactDetailsResult was absent; the two fields are independent, so
		// both may be set at once.
		[XmlElement(Name="ContactDetailsResult")]
		protected internal global::be.recipe.services.patient.ContactDetailsResult contactDetailsResult;

		public virtual global::be.recipe.services.patient.CancelReservationResult getCancelReservationResult()
		{
			return cancelReservationResult;
		}

		public virtual global::be.recipe.services.patient.ContactDetailsResult getContactDetailsResult()
		{
			return contactDetailsResult;
		}

		public UpdateReservationResult()
		{
		}

		public virtual void setCancelReservationResult(global::be.recipe.services.patient.CancelReservationResult value)
		{
			cancelReservationResult = value;
		}

		public virtual void setContactDetailsResult(global::be.recipe.services.patient.ContactDetailsResult value)
		{
			contactDetailsResult = value;
		}
	}
}
