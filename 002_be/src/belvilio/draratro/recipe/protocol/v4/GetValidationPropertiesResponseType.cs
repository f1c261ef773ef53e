/*
 * Reply to a validation-properties request: the shared status response plus one optional
 * secured-content element. The XML binder writes and reads the protected field directly, and the
 * accessors expose that same reference. When the payload is missing, the field is null and only
 * the inherited status data describes the outcome.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetValidationPropertiesResponseType", PropOrder:new string[]{"securedGetValidationPropertiesResponse"})]
	public class GetValidationPropertiesResponseType : V2.StatusResponseType
	{
		// Optional and not nillable: a null value makes the marshaller leave the element out, and
		// a missing element leaves the field null.
		[XmlElement(Name:"SecuredGetValidationPropertiesResponse", IsNullable:false, Required:false)]
		protected internal V4.SecuredContentType securedGetValidationPropertiesResponse;

		public GetValidationPropertiesResponseType()
		{
		}

		// May return null; callers should check the inherited status and test for null before they
		// use the payload.
		public virtual V4.SecuredContentType getSecuredGetValidationPropertiesResponse()
		{
			return this.securedGetValidationPropertiesResponse;
		}

		public virtual void setSecuredGetValidationPropertiesResponse(V4.SecuredContentType value)
		{
			this.securedGetValidationPropertiesResponse = value;
		}

		// Serialization constructor that forwards info and context to the base; the attribute
		// keeps it out of the Java-facing API.
		[HideFromJava]
		protected GetValidationPropertiesResponseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
