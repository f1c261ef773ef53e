/*
 * Holds the rid and reply key of a getPrescriptionForPatient request in the patient namespace.
 * Both are required in the schema, but the setters store whatever they get, null included.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Unsealed content of a getPrescriptionForPatient request.
	/// </summary>
	[XmlType(Name="getPrescriptionForPatientParam", PropOrder=new string[] { "rid", "symmKey" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForPatientParam : global::java.lang.Object
	{
		[XmlElement(Required=true)]
		protected internal string rid;

		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		public GetPrescriptionForPatientParam()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		// Keeps the array reference itself; getSymmKey returns that same array.
		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}
	}
}
