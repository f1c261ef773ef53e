/*
 * Wraps one byte array as the XML element ListPrescriptionHistoryParamSealed. JAXB binds it
 * straight from the field, and a plain getter and setter expose it.
 */
using IKVM.Attributes;
using java.lang;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlTypeAttribute(name = "ListPrescriptionHistory")]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	public class ListPrescriptionHistory : Object
	{
		/// <summary>
		/// With field access binding, JAXB reads and writes this field directly rather than going
		/// through the accessors. The setter keeps the caller's array reference without copying it.
		/// </summary>
		[XmlElementAttribute(name = "ListPrescriptionHistoryParamSealed")]
		protected internal byte[] listPrescriptionHistoryParamSealed;

		[LineNumberTable(new byte[]
		{
			159,
			136,
			66,
			105
		})]
		public ListPrescriptionHistory()
		{
		}

		[LineNumberTable(28)]
		public virtual byte[] getListPrescriptionHistoryParamSealed()
		{
			return this.listPrescriptionHistoryParamSealed;
		}

		[LineNumberTable(new byte[]
		{
			159,
			134,
			66,
			104
		})]
		public virtual void setListPrescriptionHistoryParamSealed(byte[] listPrescriptionHistoryParamSealed)
		{
			this.listPrescriptionHistoryParamSealed = listPrescriptionHistoryParamSealed;
		}
	}
}
