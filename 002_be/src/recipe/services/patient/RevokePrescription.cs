/*
 * Models the revoke-prescription request as three required XML elements: an opaque byte payload,
 * ProgramIdentification and Mguid, with each field mapped to a capitalized element name. JAXB
 * binds the fields directly and emits them in PropOrder sequence; the class neither builds nor
 * reads the payload.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="revokePrescription", PropOrder=new string[] { "revokePrescriptionParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RevokePrescription : global::java.lang.Object
	{
		// Required=true marks the element as mandatory in the schema, but the setter still accepts
		// null and stores whatever array reference it gets.
		[XmlElement(Name="RevokePrescriptionParamSealed", Required=true)]
		protected internal byte[] revokePrescriptionParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal global::System.String programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal global::System.String mguid;

		public RevokePrescription()
		{
		}

		public virtual byte[] getRevokePrescriptionParamSealed()
		{
			return revokePrescriptionParamSealed;
		}

		public virtual void setRevokePrescriptionParamSealed(byte[] value)
		{
			revokePrescriptionParamSealed = value;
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
