/*
 * Request envelope for creating a reservation in the patient namespace: a sealed byte payload,
 * then a program identification and an Mguid string, written in that order. The payload is held as
 * opaque bytes, and nothing here builds or opens it.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlType(name = "createReservation", propOrder = new string[] { "createReservationParamSealed", "programIdentification", "mguid" }), XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class CreateReservation
	{
		// JAXB maps a byte array element to base64 text in the XML.
		[XmlElement(name = "CreateReservationParamSealed", required = true)]
		protected internal byte[] createReservationParamSealed;

		[XmlElement(name = "ProgramIdentification", required = true)]
		protected internal string programIdentification;

		[XmlElement(name = "Mguid", required = true)]
		protected internal string mguid;

		public virtual byte[] getCreateReservationParamSealed()
		{
			// Returns the stored array itself, not a copy, so a caller's changes to it also change
			// this object.
			return createReservationParamSealed;
		}

		public virtual void setCreateReservationParamSealed(byte[] value)
		{
			createReservationParamSealed = value;
		}

		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual string getMguid()
		{
			return mguid;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}
	}
}
