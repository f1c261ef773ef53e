/*
 * Holds the reservation-update parameters: optional Cancel and ContactDetails child elements, plus
 * rid and a required symmKey written as attributes of the enclosing element. Setting one child
 * does not clear the other, so a caller may fill both, one or neither; each field left null is
 * simply omitted when marshalled.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="updateReservationParam", PropOrder=new string[] { })]
	public class UpdateReservationParam : global::java.lang.Object
	{
		[XmlElement(Name="Cancel")]
		protected internal global::be.recipe.services.patient.CancelReservation cancel;

		[XmlElement(Name="ContactDetails")]
		protected internal global::be.recipe.services.patient.ContactDetails contactDetails;

		[XmlAttribute(Name="rid")]
		protected internal global::System.String rid;

		// JAXB writes a byte array attribute as base64 text by default, so the key travels as an
		// attribute value rather than as element content.
		[XmlAttribute(Name="symmKey", Required=true)]
		protected internal byte[] symmKey;

		public virtual void setCancel(global::be.recipe.services.patient.CancelReservation value)
		{
			cancel = value;
		}

		public UpdateReservationParam()
		{
		}

		public virtual void setRid(global::System.String value)
		{
			rid = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual void setContactDetails(global::be.recipe.services.patient.ContactDetails value)
		{
			contactDetails = value;
		}

		public virtual global::be.recipe.services.patient.CancelReservation getCancel()
		{
			return cancel;
		}

		public virtual global::be.recipe.services.patient.ContactDetails getContactDetails()
		{
			return contactDetails;
		}

		public virtual global::System.String getRid()
		{
			return rid;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
