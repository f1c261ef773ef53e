/*
 * Describes a status answer as a prescriptionStatus value followed by an executorId string, added
 * to whatever ResponseType already carries.
 */
namespace be.recipe.services.prescriber
{
	using javax.xml.bind.annotation.adapters;

	/// <summary>
	/// Unlike the request types, neither field is marked Required, so both may be missing and stay
	/// null.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlTypeAttribute(Name="getPrescriptionStatusResult", PropOrder=new string[]{"prescriptionStatus", "executorId"})]
	[global::javax.xml.bind.annotation.XmlRootElementAttribute(Namespace="http:/services.recipe.be/prescriber")]
	[global::javax.xml.bind.annotation.XmlAccessorTypeAttribute(value = global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionStatusResult : global::be.recipe.services.core.ResponseType
	{
		// XmlSchemaType string makes the status appear in the schema as xs:string.
		[global::javax.xml.bind.annotation.XmlSchemaTypeAttribute(Name="string")]
		protected internal be.recipe.services.core.PrescriptionStatus prescriptionStatus;
		
		// With field access this unannotated field still becomes an optional element named
		// executorId.
		protected internal string executorId;
		
		public virtual be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}
		
		public virtual string getExecutorId()
		{
			return this.executorId;
		}
		
		public GetPrescriptionStatusResult()
		{
		}
		
		public virtual void setPrescriptionStatus(be.recipe.services.core.PrescriptionStatus value)
		{
			this.prescriptionStatus = (be.recipe.services.core.PrescriptionStatus) value;
		}

		public virtual void setExecutorId(string value)
		{
			this.executorId = (string) value;
		}
	}
}
