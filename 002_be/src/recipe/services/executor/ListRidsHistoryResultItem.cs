/*
 * Maps one entry of a listRidsHistory page: a rid and a PrescriptionStatus, both marked as
 * required elements, with the status written as its string value, plus an optional vision string.
 * The accessors store and return values unchanged, and the setters do no checks, so an item built
 * in code can still hold a null rid or status.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// One prescription of a patient's history: its rid, status and who may see it.
	/// </summary>
	[XmlType(Name="listRidsHistoryResultItem", PropOrder=new string[] { "rid", "prescriptionStatus", "vision" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListRidsHistoryResultItem : global::java.lang.Object
	{
		[XmlElement(Required=true)]
		protected internal string rid;

		// Required here, whereas the status fields of ListReservationsResultItem are optional.
		[XmlSchemaType(Name="string")]
		[XmlElement(Required=true)]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		// Optional element, null when absent.
		protected internal string vision;

		public ListRidsHistoryResultItem()
		{
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		public virtual string getVision()
		{
			return vision;
		}
	}
}
