using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the revokePrescription operation. It carries only the sealed
	/// revokePrescriptionResult, which the module unseals with its own symmetric key.
	/// </summary>
	[XmlType(Name="revokePrescriptionResponse", PropOrder=new string[] { "revokePrescriptionResultSealed" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RevokePrescriptionResponse : global::java.lang.Object
	{
		[XmlElement(Name="RevokePrescriptionResultSealed", Required=true)]
		protected internal byte[] revokePrescriptionResultSealed;

		public RevokePrescriptionResponse()
		{
		}

		public virtual void setRevokePrescriptionResultSealed(byte[] value)
		{
			revokePrescriptionResultSealed = value;
		}

		public virtual byte[] getRevokePrescriptionResultSealed()
		{
			return revokePrescriptionResultSealed;
		}
	}
}
