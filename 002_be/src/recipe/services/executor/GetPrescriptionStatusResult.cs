/*
 * Maps the unsealed getPrescriptionStatus answer: a PrescriptionStatus written as its string form
 * plus an optional executor id, added to the members inherited from ResponseType. The accessors
 * store and return values unchanged.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Status of one prescription and the executor handling it, if any.
	/// </summary>
	[XmlType(Name="getPrescriptionStatusResult", PropOrder=new string[] { "prescriptionStatus", "executorId" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusResult : global::be.recipe.services.core.ResponseType
	{
		// XmlSchemaType string makes JAXB write the enum as an xs:string value; the field is null
		// until it is set or unmarshalled.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		// Null when no executor has the prescription.
		protected internal string executorId;

		public GetPrescriptionStatusResult()
		{
		}

		public virtual void setExecutorId(string value)
		{
			executorId = value;
		}

		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}
	}
}
