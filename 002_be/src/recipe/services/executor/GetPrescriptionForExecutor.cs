using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the getPrescriptionForExecutor operation. Its param travels sealed, with the
	/// calling program and a message id in clear.
	/// </summary>
	[XmlType(Name="getPrescriptionForExecutor", PropOrder=new string[] { "getPrescriptionForExecutorParamSealed", "programIdentification", "mguid", "disablePatientInsurabilityCheckParam" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForExecutor : global::java.lang.Object
	{
		// Required; the getPrescriptionForExecutorParam serialized and sealed for the service.
		[XmlElement(Name="GetPrescriptionForExecutorParamSealed", Required=true)]
		protected internal byte[] getPrescriptionForExecutorParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		// Optional; asks the service to skip the patient insurability check.
		[XmlElement(Name="DisablePatientInsurabilityCheckParam")]
		protected internal global::java.lang.Boolean disablePatientInsurabilityCheckParam;

		public GetPrescriptionForExecutor()
		{
		}

		public virtual byte[] getGetPrescriptionForExecutorParamSealed()
		{
			return getPrescriptionForExecutorParamSealed;
		}

		public virtual void setGetPrescriptionForExecutorParamSealed(byte[] value)
		{
			getPrescriptionForExecutorParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}

		public virtual void setDisablePatientInsurabilityCheckParam(global::java.lang.Boolean value)
		{
			disablePatientInsurabilityCheckParam = value;
		}
	}
}
