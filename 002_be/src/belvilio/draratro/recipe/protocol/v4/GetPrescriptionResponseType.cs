/*
 * Response to a single-prescription fetch: the shared status response with one optional
 * secured-content element added. The XML binder sets the field during unmarshalling, so the getter
 * returns exactly what arrived on the wire. When the element was absent, the getter returns null
 * and only the inherited status fields are populated.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetPrescriptionResponseType", PropOrder:new string[]{"securedGetPrescriptionResponse"})]
	public class GetPrescriptionResponseType : V2.StatusResponseType
	{
		// Optional and not nillable: a null field means no element is written, and a missing
		// element leaves the field null.
		[XmlElement(Name:"SecuredGetPrescriptionResponse", IsNullable:false, Required:false)]
		protected internal V4.SecuredContentType securedGetPrescriptionResponse;

		// Returns the stored reference directly, which may be null when the reply held no payload.
		public virtual V4.SecuredContentType getSecuredGetPrescriptionResponse()
		{
			return this.securedGetPrescriptionResponse;
		}

		public GetPrescriptionResponseType()
		{
		}

		public virtual void setSecuredGetPrescriptionResponse(V4.SecuredContentType value)
		{
			this.securedGetPrescriptionResponse = value;
		}

		// Deserialization constructor; the state is restored by the base constructor, and the
		// attribute hides it from Java callers.
		[HideFromJava]
		protected GetPrescriptionResponseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
