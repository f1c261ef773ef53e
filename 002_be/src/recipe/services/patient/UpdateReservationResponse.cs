/*
 * Models the reservation-update reply as one required element of opaque bytes; JAXB binds the
 * field directly, and both accessors pass the array reference through unchanged, with no copy,
 * validation or decoding.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[XmlType(Name="updateReservationResponse", PropOrder=new string[] { "updateReservationResultSealed" })]
	public class UpdateReservationResponse : global::java.lang.Object
	{
		[XmlElement(Name="UpdateReservationResultSealed", Required=true)]
		protected internal byte[] updateReservationResultSealed;

		public UpdateReservationResponse()
		{
		}

		public virtual byte[] getUpdateReservationResultSealed()
		{
			return updateReservationResultSealed;
		}

		public virtual void setUpdateReservationResultSealed(byte[] value)
		{
			updateReservationResultSealed = value;
		}
	}
}
