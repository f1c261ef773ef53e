/*
 * Request for a vision, with one required secured-content element bound to XML by field. The
 * binder fills and reads the field directly, and the accessors let application code set the
 * payload before the request is sent.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetVisionRequestType", PropOrder:new string[]{"securedGetVisionRequest"})]
	public class GetVisionRequestType : RequestType
	{
		// Required by the schema; the request does not conform until this field is set.
		[XmlElement(Name:"SecuredGetVisionRequest", IsNullable:false, Required:true)]
		protected internal V4.SecuredContentType securedGetVisionRequest;

		public GetVisionRequestType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetVisionRequest()
		{
			return this.securedGetVisionRequest;
		}

		// Simple assignment; passing null clears the payload, which leaves the required element
		// missing.
		public virtual void setSecuredGetVisionRequest(V4.SecuredContentType value)
		{
			this.securedGetVisionRequest = value;
		}

		// Deserialization constructor that delegates to the base type and is hidden from Java
		// callers by the attribute.
		[HideFromJava]
		protected GetVisionRequestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
