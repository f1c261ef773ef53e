/*
 * Pairs an rid string with a PrescriptionStatus as one entry of a prescription history list. JAXB
 * binds both private fields directly, so the XML elements take the field names.
 */
using be.recipe.services.core;
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlTypeAttribute(name = "ListPrescriptionHistoryItem")]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	public class ListPrescriptionHistoryItem : Object
	{
		private string rid;

		private PrescriptionStatus prescriptionStatus;

		/// <summary>
		/// JAXB needs this no-argument constructor to create the object before filling its fields
		/// from XML. Both fields start as null.
		/// </summary>
		[global::IKVM.Attributes.LineNumberTable(new byte[]
		{
			159,
			135,
			162,
			105
		})]
		public ListPrescriptionHistoryItem()
		{
		}

		/// <summary>
		/// Sets both values at once. Neither argument is checked, so a null is kept as given.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159,
			132,
			162,
			105,
			104,
			104
		})]
		public ListPrescriptionHistoryItem(string rid, PrescriptionStatus prescriptionStatus)
		{
			this.rid = rid;
			this.prescriptionStatus = prescriptionStatus;
		}

		[LineNumberTable(54)]
		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return this.prescriptionStatus;
		}

		[LineNumberTable(new byte[]
		{
			159,
			126,
			66,
			104
		})]
		public virtual void setPrescriptionStatus(PrescriptionStatus prescriptionStatus)
		{
			this.prescriptionStatus = prescriptionStatus;
		}

		[LineNumberTable(73)]
		public virtual string getRid()
		{
			return this.rid;
		}

		[LineNumberTable(new byte[]
		{
			159,
			122,
			162,
			104
		})]
		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}
	}
}
