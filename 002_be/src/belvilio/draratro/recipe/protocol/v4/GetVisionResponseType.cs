/*
 * Reply to a vision request: the shared status response with one optional secured-content element.
 * The binder sets the field from the XML, and the getter returns it unchanged. Because the element
 * is optional, a reply can carry status alone, and in that case the getter returns null.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetVisionResponseType", PropOrder:new string[]{"securedGetVisionResponse"})]
	public class GetVisionResponseType : V2.StatusResponseType
	{
		// Optional element, never written as nil; a null field leaves it out of the output.
		[XmlElement(Name:"SecuredGetVisionResponse", IsNullable:false, Required:false)]
		protected internal V4.SecuredContentType securedGetVisionResponse;

		public GetVisionResponseType()
		{
		}

		// Returns the unmarshalled reference directly, which is null when the element was not
		// present.
		public virtual V4.SecuredContentType getSecuredGetVisionResponse()
		{
			return this.securedGetVisionResponse;
		}

		public virtual void setSecuredGetVisionResponse(V4.SecuredContentType value)
		{
			this.securedGetVisionResponse = value;
		}

		// Restores state through the base constructor only during deserialization; the attribute
		// hides it from Java.
		[HideFromJava]
		protected GetVisionResponseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
