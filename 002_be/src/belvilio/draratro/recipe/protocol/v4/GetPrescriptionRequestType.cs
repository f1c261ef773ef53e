/*
 * Request wrapper for fetching a single prescription, with one required element of secured
 * content. The binder works on the field itself, so the setter and getter serve only application
 * code. Because the payload type is shared, it is the element name that tells the receiver which
 * operation this is.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetPrescriptionRequestType", PropOrder:new string[]{"securedGetPrescriptionRequest"})]
	public class GetPrescriptionRequestType : RequestType
	{
		// Required by the schema; leaving it null yields a request that does not satisfy the
		// contract.
		[XmlElement(Name:"SecuredGetPrescriptionRequest", IsNullable:false, Required:true)]
		protected internal V4.SecuredContentType securedGetPrescriptionRequest;

		// Stores the reference as given, with no null check or validation.
		public virtual void setSecuredGetPrescriptionRequest(V4.SecuredContentType value)
		{
			this.securedGetPrescriptionRequest = value;
		}

		public GetPrescriptionRequestType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetPrescriptionRequest()
		{
			return this.securedGetPrescriptionRequest;
		}

		// Rebuilds the object during deserialization by passing info and context through to the
		// base type; the empty body adds nothing of its own.
		[HideFromJava]
		protected GetPrescriptionRequestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
