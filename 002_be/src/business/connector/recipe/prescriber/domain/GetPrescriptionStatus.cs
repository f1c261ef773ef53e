/*
 * A request wrapper that carries one byte array as the GetPrescriptionStatusParamSealed XML
 * element. Field-level JAXB access binds the field directly, so the name in its annotation sets
 * the tag. The getter and setter hand the array over by reference, with no copying or null check.
 */
#nullable enable

using System;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[XmlAccessorType(XmlAccessType.FIELD)]
	[XmlType(Name = "GetPrescriptionStatus")]
	public class GetPrescriptionStatus : global::java.lang.Object
	{
		[XmlElement(Name = "GetPrescriptionStatusParamSealed")]
		protected internal byte[] getPrescriptionStatusParamSealed;
		
		[LineNumberTable(new byte[] { 159, 136, 162, 105 })]
		public GetPrescriptionStatus()
		{
		}
		
		[LineNumberTable(36)]
		public virtual byte[] getGetPrescriptionStatusParamSealed()
		{
			return getPrescriptionStatusParamSealed;
		}
		
		[LineNumberTable(new byte[] { 159, 131, 130, 104 })]
		public virtual void setGetPrescriptionStatusParamSealed(byte[] getPrescriptionStatusParamSealed)
		{
			this.getPrescriptionStatusParamSealed = getPrescriptionStatusParamSealed;
		}
	}
}
