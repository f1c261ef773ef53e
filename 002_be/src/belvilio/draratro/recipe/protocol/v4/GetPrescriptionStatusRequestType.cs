/*
 * Request for the status of a prescription, holding one required secured-content element bound to
 * XML through the field. The status query itself travels inside that secured payload and not as
 * plain elements of this type. Both the setter and the getter work on the same field, so it does
 * not matter in what order they are called.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetPrescriptionStatusRequestType", PropOrder:new string[]{"securedGetPrescriptionStatusRequest"})]
	public class GetPrescriptionStatusRequestType : RequestType
	{
		// Required element; the request is only valid against the schema once this field has been
		// set.
		[XmlElement(Name:"SecuredGetPrescriptionStatusRequest", IsNullable:false, Required:true)]
		protected internal V4.SecuredContentType securedGetPrescriptionStatusRequest;

		// Overwrites any earlier value, and accepts null without complaint.
		public virtual void setSecuredGetPrescriptionStatusRequest(V4.SecuredContentType value)
		{
			this.securedGetPrescriptionStatusRequest = value;
		}

		public GetPrescriptionStatusRequestType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetPrescriptionStatusRequest()
		{
			return this.securedGetPrescriptionStatusRequest;
		}

		// Forwards serialization info to the base class constructor; nothing specific to this type
		// is read back in the body, and the attribute keeps it out of the Java view.
		[HideFromJava]
		protected GetPrescriptionStatusRequestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
