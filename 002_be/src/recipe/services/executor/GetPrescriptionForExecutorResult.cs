using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Outer result of getPrescriptionForExecutor: the status plus the sealed
	/// GetPrescriptionForExecutorResultSealed, still to be unsealed with the symmetric key.
	/// </summary>
	[XmlType(Name="getPrescriptionForExecutorResult", PropOrder=new string[] { "getPrescriptionForExecutorResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForExecutorResult : global::be.recipe.services.core.ResponseType
	{
		[XmlElement(Name="GetPrescriptionForExecutorResultSealed", Required=true)]
		protected internal byte[] getPrescriptionForExecutorResultSealed;

		public GetPrescriptionForExecutorResult()
		{
		}

		public virtual void setGetPrescriptionForExecutorResultSealed(byte[] value)
		{
			getPrescriptionForExecutorResultSealed = value;
		}

		public virtual byte[] getGetPrescriptionForExecutorResultSealed()
		{
			return getPrescriptionForExecutorResultSealed;
		}
	}
}
