/*
 * Models the revoke-prescription reply as one required element of opaque bytes; JAXB binds the
 * field directly, and the accessors pass the same array reference in and out, so later changes to
 * that array show through the getter.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="revokePrescriptionResponse", PropOrder=new string[] { "revokePrescriptionResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RevokePrescriptionResponse : global::java.lang.Object
	{
		[XmlElement(Name="RevokePrescriptionResultSealed", Required=true)]
		protected internal byte[] revokePrescriptionResultSealed;

		public RevokePrescriptionResponse()
		{
		}

		public virtual byte[] getRevokePrescriptionResultSealed()
		{
			return revokePrescriptionResultSealed;
		}

		public virtual void setRevokePrescriptionResultSealed(byte[] value)
		{
			revokePrescriptionResultSealed = value;
		}
	}
}
