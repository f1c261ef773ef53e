/*
 * Carries the rid and symmKey of a getPrescriptionStatus request. JAXB binds the fields directly
 * and writes rid before symmKey. The accessors only store and return the values, with no checks.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Unsealed content of a getPrescriptionStatus request.
	/// </summary>
	[XmlType(Name="getPrescriptionStatusParam", PropOrder=new string[] { "rid", "symmKey" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusParam : global::java.lang.Object
	{
		[XmlElement(Required=true)]
		protected internal string rid;

		[XmlElement(Required=true)]
		protected internal byte[] symmKey;

		public GetPrescriptionStatusParam()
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

		// Stores the array reference itself, so later changes to the caller's array show up in
		// this object.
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
