/*
 * Request for a profile, made up of one required secured-content element bound to XML by field.
 * The binder serialises the field directly, and the accessors exist for code that builds the
 * request before it is sent.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetProfileRequestType", PropOrder:new string[]{"securedGetProfileRequest"})]
	public class GetProfileRequestType : RequestType
	{
		// Required by the schema, so it must be non-null before marshalling for the request to
		// conform.
		[XmlElement(Name:"SecuredGetProfileRequest", IsNullable:false, Required:true)]
		protected internal V4.SecuredContentType securedGetProfileRequest;

		public GetProfileRequestType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetProfileRequest()
		{
			return this.securedGetProfileRequest;
		}

		// Plain assignment with no validation; the last value set is the one sent.
		public virtual void setSecuredGetProfileRequest(V4.SecuredContentType value)
		{
			this.securedGetProfileRequest = value;
		}

		// Deserialization constructor that delegates entirely to the base type; the attribute
		// hides it from Java callers.
		[HideFromJava]
		protected GetProfileRequestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
