using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the getPrescriptionStatus operation. Its param travels sealed, with the
	/// calling program and a message id in clear.
	/// </summary>
	[XmlType(Name="getPrescriptionStatus", PropOrder=new string[] { "getPrescriptionStatusParamSealed", "programIdentification", "mguid" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatus : global::java.lang.Object
	{
		// Required; the getPrescriptionStatusParam serialized and sealed for the service.
		[XmlElement(Name="GetPrescriptionStatusParamSealed", Required=true)]
		protected internal byte[] getPrescriptionStatusParamSealed;

		[XmlElement(Name="ProgramIdentification", Required=true)]
		protected internal string programIdentification;

		[XmlElement(Name="Mguid", Required=true)]
		protected internal string mguid;

		public GetPrescriptionStatus()
		{
		}

		public virtual byte[] getGetPrescriptionStatusParamSealed()
		{
			return getPrescriptionStatusParamSealed;
		}

		public virtual void setGetPrescriptionStatusParamSealed(byte[] value)
		{
			getPrescriptionStatusParamSealed = value;
		}

		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		public virtual void setMguid(string value)
		{
			mguid = value;
		}

		public virtual string getMguid()
		{
			return mguid;
		}
	}
}
