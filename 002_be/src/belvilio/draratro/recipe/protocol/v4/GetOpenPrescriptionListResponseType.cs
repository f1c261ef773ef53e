/*
 * Holds the reply to an open-prescription-list call as an XML-bound data object. It extends the
 * shared status response and adds one optional element of secured content. Because the access type
 * is FIELD, the XML binder reads and writes the protected field directly, and the get and set pair
 * exist only for code that builds or inspects the message.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetOpenPrescriptionListResponseType", PropOrder:new string[]{"securedGetOpenPrescriptionListResponse"})]
	public class GetOpenPrescriptionListResponseType : V2.StatusResponseType
	{
		// Optional and never written as nil, so when this field is null the element is left out of
		// the marshalled XML rather than sent empty.
		[XmlElement(Name:"SecuredGetOpenPrescriptionListResponse", IsNullable:false, Required:false)]
		protected internal V4.SecuredContentType securedGetOpenPrescriptionListResponse;

		public GetOpenPrescriptionListResponseType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetOpenPrescriptionListResponse()
		{
			return this.securedGetOpenPrescriptionListResponse;
		}

		public virtual void setSecuredGetOpenPrescriptionListResponse(V4.SecuredContentType value)
		{
			this.securedGetOpenPrescriptionListResponse = value;
		}

		// Deserialization path: the base constructor rebuilds the inherited state, and the
		// attribute keeps this constructor out of the Java-facing view of the type.
		[HideFromJava]
		protected GetOpenPrescriptionListResponseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
