/*
 * Reply to the executor prescription request: the shared status response plus an optional
 * secured-content payload and an optional prescription-type string. The XML binder fills both
 * fields directly and emits them in PropOrder order, so the payload precedes the type string. The
 * getters simply hand back whatever was unmarshalled, so either one may be null.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetPrescriptionForExecutorResponseType", PropOrder:new string[]{"securedGetPrescriptionForExecutorResponse", "prescriptionType"})]
	public class GetPrescriptionForExecutorResponseType : V2.StatusResponseType
	{
		// Optional; a null value drops the element from the output, which can happen when the
		// status part reports that no content is returned.
		[XmlElement(Name:"SecuredGetPrescriptionForExecutorResponse", IsNullable:false, Required:false)]
		protected internal V4.SecuredContentType securedGetPrescriptionForExecutorResponse;

		// Kept as free text with no value checks in this class; null leaves the element out of the
		// XML.
		[XmlElement(Name:"PrescriptionType", IsNullable:false, Required:false)]
		protected internal string prescriptionType;

		public GetPrescriptionForExecutorResponseType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetPrescriptionForExecutorResponse()
		{
			return this.securedGetPrescriptionForExecutorResponse;
		}

		public virtual void setSecuredGetPrescriptionForExecutorResponse(V4.SecuredContentType value)
		{
			this.securedGetPrescriptionForExecutorResponse = value;
		}

		// Returns null when the incoming reply carried no PrescriptionType element, so callers
		// should check before using the value.
		public virtual string getPrescriptionType()
		{
			return this.prescriptionType;
		}

		public virtual void setPrescriptionType(string value)
		{
			this.prescriptionType = value;
		}

		// Serialization constructor that only forwards info and context to the base class; the
		// attribute hides it from Java callers.
		[HideFromJava]
		protected GetPrescriptionForExecutorResponseType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
