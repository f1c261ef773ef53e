/*
 * Carries the prescription version and the reference source version as two required XML elements,
 * in that order, bound by field access. The accessors read and assign the fields directly, with no
 * validation.
 */
using System;

namespace be.belvilio.draratro.recipe.core.v4
{
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "PrescriberPutVisionInformationType", propOrder = new string[]{"prescriptionVersion", "referenceSourceVersion"})]
	public class PrescriberPutVisionInformationType : global::java.lang.Object
	{
		
		// Required only shapes the schema. The setters accept null, and JAXB then leaves the
		// element out when marshalling.
		[global::javax.xml.bind.annotation.XmlElement(name = "PrescriptionVersion", required = true)]
		protected internal string prescriptionVersion;
		
		[global::javax.xml.bind.annotation.XmlElement(name = "ReferenceSourceVersion", required = true)]
		protected internal string referenceSourceVersion;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public PrescriberPutVisionInformationType() : base()
		{
		}

        public virtual string getPrescriptionVersion()
		{
			return this.prescriptionVersion;
		}
		
		public virtual void setPrescriptionVersion(string value)
		{
			this.prescriptionVersion = value;
		}

        public virtual string getReferenceSourceVersion()
		{
			return this.referenceSourceVersion;
		}
		
		public virtual void setReferenceSourceVersion(string value)
		{
			this.referenceSourceVersion = value;
		}
	}
}
