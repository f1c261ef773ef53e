using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the getPrescriptionStatus operation. It carries only the sealed
	/// getPrescriptionStatusResult, which the module unseals with its own symmetric key.
	/// </summary>
	[XmlType(Name="getPrescriptionStatusResponse", PropOrder=new string[] { "getPrescriptionStatusResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusResponse : global::java.lang.Object
	{
		[XmlElement(Name="GetPrescriptionStatusResultSealed", Required=true)]
		protected internal byte[] getPrescriptionStatusResultSealed;

		public GetPrescriptionStatusResponse()
		{
		}

		public virtual void setGetPrescriptionStatusResultSealed(byte[] value)
		{
			getPrescriptionStatusResultSealed = value;
		}

		public virtual byte[] getGetPrescriptionStatusResultSealed()
		{
			return getPrescriptionStatusResultSealed;
		}
	}
}
