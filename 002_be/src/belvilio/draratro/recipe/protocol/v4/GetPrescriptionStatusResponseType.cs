/*
 * Reply to a prescription-status request: the shared status response extended with one optional
 * secured-content element. The XML binder fills the protected field directly, and the accessors
 * pass that reference in and out unchanged. A caller reads the inherited status to see how the
 * call went, then reads the payload, which is null when nothing was returned.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using V2 = be.belvilio.draratro.commons.protocol.v2;
	
	using V4 = be.belvilio.draratro.recipe.core.v4;
	
	using HideFromJavaAttribute = IKVM.Attributes.HideFromJavaAttribute;
	using XmlAccessType = javax.xml.bind.annotation.XmlAccessType;
	using XmlAccessorType = javax.xml.bind.annotation.XmlAccessorTypeAttribute;
	using XmlElement = javax.xml.bind.annotation.XmlElementAttribute;
	using XmlType = javax.xml.bind.annotation.XmlTypeAttribute;

	[System.Serializable]
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetPrescriptionStatusResponseType", PropOrder:new string[]{"securedGetPrescriptionStatusResponse"})]
	public class GetPrescriptionStatusResponseType : V2.StatusResponseType
	{
		// Optional and never marshalled as nil, so a null field simply means the element is left
		// out.
		[XmlElement(Name:"SecuredGetPrescriptionStatusResponse", IsNullable:false, Required:false)]
		protected internal V4.SecuredContentType securedGetPrescriptionStatusResponse;

		// May return null; there is no default value and no lazy creation.
		public virtual V4.SecuredContentType getSecuredGetPrescriptionStatusResponse()
		{
			return this.securedGetPrescriptionStatusResponse;
		}

		public GetPrescriptionStatusResponseType()
		{
		}

		public virtual void setSecuredGetPrescriptionStatusResponse(V4.SecuredContentType value)
		{
			this.securedGetPrescriptionStatusResponse = value;
		}

		// Serialization constructor; the base class restores the inherited state, and the
		// attribute marks it as hidden from Java.
		[HideFromJava]
		protected GetPrescriptionStatusResponseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
