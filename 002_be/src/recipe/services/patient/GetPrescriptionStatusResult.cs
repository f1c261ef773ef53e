/*
 * Carries a prescription's status and its executorId as a reply that extends ResponseType. JAXB
 * binds the two fields directly and writes prescriptionStatus first. The accessors only store and
 * return the values, with no checks or defaults.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// Status of one prescription and the executor handling it, if any.
	/// </summary>
	[XmlType(Name="getPrescriptionStatusResult", PropOrder=new string[] { "prescriptionStatus", "executorId" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusResult : global::be.recipe.services.core.ResponseType
	{
		// Mapped to xs:string, so the enum travels as text; neither field here is marked required.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		// Stays null until setExecutorId is called.
		protected internal string executorId;

		public GetPrescriptionStatusResult()
		{
		}

		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		public virtual void setExecutorId(string value)
		{
			executorId = value;
		}
	}
}
