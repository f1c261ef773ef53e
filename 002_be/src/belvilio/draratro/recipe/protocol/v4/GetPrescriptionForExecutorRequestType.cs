/*
 * Request message for fetching a prescription on behalf of an executor, bound to XML field by
 * field. It carries one required secured-content element and a boolean flag, and marshals them in
 * the order PropOrder lists them, so the secured content always comes first.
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
	[XmlAccessorType(XmlAccessType.FIELD), XmlType(Name:"GetPrescriptionForExecutorRequestType", PropOrder:new string[]{"securedGetPrescriptionForExecutorRequest", "disablePatientInsurabilityCheckParam"})]
	public class GetPrescriptionForExecutorRequestType : RequestType
	{
		// The schema marks this element required, so it must be set before the request is
		// marshalled or the message will not match the contract.
		[XmlElement(Name:"SecuredGetPrescriptionForExecutorRequest", IsNullable:false, Required:true)]
		protected internal V4.SecuredContentType securedGetPrescriptionForExecutorRequest;

		// A bool value type, so it defaults to false and stays false when the element is absent
		// from incoming XML; it can never be null.
		[XmlElement(Name:"DisablePatientInsurabilityCheckParam", IsNullable:false, Required:false)]
		protected internal bool disablePatientInsurabilityCheckParam;

		public GetPrescriptionForExecutorRequestType()
		{
		}

		public virtual V4.SecuredContentType getSecuredGetPrescriptionForExecutorRequest()
		{
			return this.securedGetPrescriptionForExecutorRequest;
		}

		public virtual void setSecuredGetPrescriptionForExecutorRequest(V4.SecuredContentType value)
		{
			this.securedGetPrescriptionForExecutorRequest = value;
		}

		// Boolean getter with the is- prefix that JavaBeans naming uses, unlike the get- accessors
		// on the reference-typed fields.
		public virtual bool isDisablePatientInsurabilityCheckParam()
		{
			return this.disablePatientInsurabilityCheckParam;
		}

		public virtual void setDisablePatientInsurabilityCheckParam(bool value)
		{
			this.disablePatientInsurabilityCheckParam =  value;
		}

		// Used when the object is rebuilt from a SerializationInfo; the body reads nothing further
		// from info, so only the base constructor restores state here.
		[HideFromJava]
		protected GetPrescriptionForExecutorRequestType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			
		}
	}
}
