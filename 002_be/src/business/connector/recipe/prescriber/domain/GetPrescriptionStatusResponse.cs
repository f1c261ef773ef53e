/*
 * A response wrapper that holds one byte array. It is bound by field access to the
 * GetPrescriptionStatusResultSealed XML element and is read or replaced by reference through its
 * accessors.
 */
#nullable enable

using System;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.bind.annotation;


namespace be.business.connector.recipe.prescriber.domain
{
	[XmlTypeAttribute(Name = "GetPrescriptionStatusResponse")]
	[XmlRootElement(Namespace = "http:/services.recipe.be/prescriber")]
	[XmlAccessorType(XmlAccessType.FIELD)]
	public class GetPrescriptionStatusResponse : global::java.lang.Object
	{
		private const long serialVersionUID = 1L;
		
		/// <summary>
		/// Because of the FIELD access type, JAXB reads and writes this field directly, and the
		/// getter and setter play no part in binding.
		/// </summary>
		[XmlElement(Name = "GetPrescriptionStatusResultSealed")]
		protected internal byte[] getPrescriptionStatusResultSealed;
		
		[LineNumberTable(new byte[] { 159, 135, 66, 105 })]
		public GetPrescriptionStatusResponse()
		{
		}
		
		[LineNumberTable(37)]
		public virtual byte[] getGetPrescriptionStatusResultSealed()
		{
			return getPrescriptionStatusResultSealed;
		}
		
		[LineNumberTable(new byte[] { 159, 131, 162, 104 })]
		public virtual void setGetPrescriptionStatusResultSealed(byte[] getPrescriptionStatusResultSealed)
		{
			this.getPrescriptionStatusResultSealed = getPrescriptionStatusResultSealed;
		}
	}
}
