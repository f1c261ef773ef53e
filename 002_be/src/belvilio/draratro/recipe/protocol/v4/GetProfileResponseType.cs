/*
 * Reply to a profile request: the shared status response with one optional secured-content element
 * added. During unmarshalling the binder sets the field directly, and the getter returns it as is.
 * The payload and the inherited status travel together, and the status can be present even when
 * the payload is absent.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetProfileResponseType", PropOrder:new string[]{"securedGetProfileResponse"})]
	public class GetProfileResponseType : V2.StatusResponseType
	{
		// Optional element; when it is missing from the reply the field stays null, and a null
		// field is not written out.
		[XmlElement(Name:"SecuredGetProfileResponse", IsNullable:false, Required:false)]
		protected internal V4.SecuredContentType securedGetProfileResponse;

		public GetProfileResponseType()
		{
		}

		// Returns null when the reply held no SecuredGetProfileResponse element.
		public virtual V4.SecuredContentType getSecuredGetProfileResponse()
		{
			return this.securedGetProfileResponse;
		}

		public virtual void setSecuredGetProfileResponse(V4.SecuredContentType value)
		{
			this.securedGetProfileResponse = value;
		}

		// Rebuilds the object from serialized data through the base constructor alone; the
		// attribute hides it from the Java view.
		[HideFromJava]
		protected GetProfileResponseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
