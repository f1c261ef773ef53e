/*
 * Request for validation properties, with one required secured-content element bound to XML
 * through the field. The binder reads the field itself, so whatever logic sits in the accessors
 * has no effect on marshalling. Like the other request types it derives from the shared request
 * base class, and the element name identifies the operation.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using V4 = be.belvilio.draratro.recipe.core.v4;
	
	using HideFromJavaAttribute = IKVM.Attributes.HideFromJavaAttribute;
	using XmlAccessType = javax.xml.bind.annotation.XmlAccessType;
	using XmlAccessorType = javax.xml.bind.annotation.XmlAccessorTypeAttribute;
	using XmlElement = javax.xml.bind.annotation.XmlElementAttribute;
	using XmlType = javax.xml.bind.annotation.XmlTypeAttribute;

	[System.Serializable]
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetValidationPropertiesRequestType", PropOrder:new string[]{"securedGetValidationPropertiesRequest"})]
	public class GetValidationPropertiesRequestType : RequestType
	{
		// Marked required and not nillable, so a conforming request must carry this element with
		// real content.
		[XmlElement(Name:"SecuredGetValidationPropertiesRequest", IsNullable:false, Required:true)]
		protected internal V4.SecuredContentType securedGetValidationPropertiesRequest;

		public GetValidationPropertiesRequestType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetValidationPropertiesRequest()
		{
			return this.securedGetValidationPropertiesRequest;
		}

		// Stores the reference without copying it, so later changes to the passed object show up
		// in the request.
		public virtual void setSecuredGetValidationPropertiesRequest(V4.SecuredContentType value)
		{
			this.securedGetValidationPropertiesRequest = value;
		}

		// Deserialization constructor; only the base class restores state here, and the attribute
		// marks it as hidden from Java.
		[HideFromJava]
		protected GetValidationPropertiesRequestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
