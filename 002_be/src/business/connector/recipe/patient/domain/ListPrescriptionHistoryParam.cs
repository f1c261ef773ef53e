/*
 * Holds the inputs for a prescription history listing: a symmKey byte array, a patient identifier
 * and a Page. JAXB binds the private fields. Bean Validation checks the Page field whenever a
 * validator is run over an instance.
 */
using be.business.connector.recipe.domain;
using IKVM.Attributes;
using java.lang;
using javax.validation;
using javax.validation.constraints;
using javax.xml.bind.annotation;

namespace be.business.connector.recipe.patient.domain
{
	[XmlAccessorTypeAttribute(XmlAccessType.__Enum.FIELD)]
	[XmlRootElementAttribute(@namespace = "http:/services.recipe.be/patient")]
	[ConstantPool(new object[]
	{
		(byte)14,
		"Ljavax/validation/constraints/NotNull;",
		"Ljavax/validation/Valid;"
	})]
	[XmlTypeAttribute(name = "ListPrescriptionHistoryParam")]
	public class ListPrescriptionHistoryParam : Object
	{
		private byte[] symmKey;

		private string patientId;

		// NotNull makes a validator report a missing page. Valid makes it go on to check the
		// constraints declared inside the Page object itself.
		[RuntimeVisibleTypeAnnotations(new byte[]
		{
			0,
			2,
			19,
			0,
			0,
			14,
			0,
			0,
			19,
			0,
			0,
			15,
			0,
			0
		})]
		[NotNull]
		[Valid]
		private Page page;

		[LineNumberTable(20)]
		public ListPrescriptionHistoryParam()
		{
		}

		[LineNumberTable(39)]
		public virtual byte[] getSymmKey()
		{
			return this.symmKey;
		}

		// Stores the caller's array reference, so later changes to that array show in this object.
		[LineNumberTable(new byte[]
		{
			159,
			130,
			98,
			104
		})]
		public virtual void setSymmKey(byte[] symmKey)
		{
			this.symmKey = symmKey;
		}

		[LineNumberTable(58)]
		public virtual string getPatientId()
		{
			return this.patientId;
		}

		[LineNumberTable(new byte[]
		{
			159,
			125,
			66,
			104
		})]
		public virtual void setPatientId(string patientId)
		{
			this.patientId = patientId;
		}

		[LineNumberTable(77)]
		public virtual Page getPage()
		{
			return this.page;
		}

		[LineNumberTable(new byte[]
		{
			159,
			121,
			162,
			104
		})]
		public virtual void setPage(Page page)
		{
			this.page = page;
		}
	}
}
