/*
 * Holds a single required patientId string for JAXB, which reads and writes the field directly
 * because the access type is FIELD; the getter and setter only pass the value through, null
 * included.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="PatientRequest", PropOrder=new string[] { "patientId" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PatientRequest : global::java.lang.Object
	{
		[XmlElement(Required=true)]
		protected internal global::System.String patientId;

		public PatientRequest()
		{
		}

		public virtual global::System.String getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(global::System.String value)
		{
			patientId = value;
		}
	}
}
