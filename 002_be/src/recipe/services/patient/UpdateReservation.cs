/*
 * Models the reservation-update request as three required XML elements: an opaque byte payload,
 * ProgramIdentification and Mguid. JAXB binds the fields directly and writes them in PropOrder
 * sequence, so the element order on the wire follows that list, not the order in which the fields
 * are declared.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="updateReservation", PropOrder=new string[] { "updateReservationParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateReservation : global::java.lang.Object
	{
		// The Name attribute maps the lowercase field to the capitalized element name; PropOrder
		// refers to the field name, so both spellings must stay in step.
		[XmlElement(Name="UpdateReservationParamSealed", Required=true)]
		protected internal byte[] updateReservationParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal global::System.String programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal global::System.String mguid;

		public UpdateReservation()
		{
		}

		public virtual byte[] getUpdateReservationParamSealed()
		{
			return updateReservationParamSealed;
		}

		public virtual void setUpdateReservationParamSealed(byte[] value)
		{
			updateReservationParamSealed = value;
		}

		public virtual global::System.String getProgramIdentification()
		{
			return programIdentification;
		}

		public virtual void setProgramIdentification(global::System.String value)
		{
			programIdentification = value;
		}

		public virtual global::System.String getMguid()
		{
			return mguid;
		}

		public virtual void setMguid(global::System.String value)
		{
			mguid = value;
		}
	}
}
