/*
 * Wraps the single required GetPrescriptionStatusResultSealed byte array that answers a
 * getPrescriptionStatus request; JAXB reads and writes the field directly and does not look inside
 * the bytes.
 */
using System;

namespace be.recipe.services.prescriber
{
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionStatusResponse", PropOrder=new string[]{"getPrescriptionStatusResultSealed"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusResponse : global::java.lang.Object
	{
		// Null until set; Required gives the element minOccurs 1 in the generated schema.
		[global::javax.xml.bind.annotation.XmlElementAttribute(Name="GetPrescriptionStatusResultSealed", Required=true)]
		protected internal byte[] getPrescriptionStatusResultSealed;
		
		public virtual byte[] getGetPrescriptionStatusResultSealed()
		{
			return this.getPrescriptionStatusResultSealed;
		}
		
		public GetPrescriptionStatusResponse()
		{
		}
		
		public virtual void setGetPrescriptionStatusResultSealed(byte[] value)
		{
			// Stores the given array reference itself, so later changes to that array are visible
			// here.
			this.getPrescriptionStatusResultSealed = (byte[]) value;
		}
	}
}
