/*
 * Wraps the getPrescriptionForExecutor reply for JAXB field access as one
 * GetPrescriptionForExecutorResult element, reached through a getter and setter that store and
 * return the reference unchanged, with no checks or copies.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the getPrescriptionForExecutor operation. The result inside holds the sealed
	/// getPrescriptionForExecutorResultSealed bytes.
	/// </summary>
	[XmlType(Name="getPrescriptionForExecutorResponse", PropOrder=new string[] { "getPrescriptionForExecutorResult" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForExecutorResponse : global::java.lang.Object
	{
		// Marked required, yet the field stays null until the setter runs or unmarshalling fills
		// it.
		[XmlElement(Name="GetPrescriptionForExecutorResult", Required=true)]
		protected internal GetPrescriptionForExecutorResult getPrescriptionForExecutorResult;

		public GetPrescriptionForExecutorResponse()
		{
		}

		public virtual void setGetPrescriptionForExecutorResult(GetPrescriptionForExecutorResult value)
		{
			getPrescriptionForExecutorResult = value;
		}

		public virtual GetPrescriptionForExecutorResult getGetPrescriptionForExecutorResult()
		{
			return getPrescriptionForExecutorResult;
		}
	}
}
