/*
 * Holds the four administrative values that travel beside a secured prescription payload: three
 * strings and one binary key identifier. With field access, JAXB reads and writes the fields
 * directly, and propOrder fixes the order of their elements in the XML. The getter and setter
 * pairs expose those fields with no checks and no copies.
 */
using System;

namespace be.belvilio.draratro.recipe.core.v4
{
	/// <summary>
	/// Every entry in propOrder must name a field of this class. Renaming a field without updating
	/// the list stops JAXB from building its context.
	/// </summary>
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(name = "CreatePrescriptionAdministrativeInformationType", propOrder = new string[]{"prescriptionType", "prescriptionVersion", "referenceSourceVersion", "keyIdentifier"})]
	public class CreatePrescriptionAdministrativeInformationType : global::java.lang.Object
	{
		
		[global::javax.xml.bind.annotation.XmlElement(name = "PrescriptionType", required = true)]
		protected internal string prescriptionType;
		
		[global::javax.xml.bind.annotation.XmlElement(name = "PrescriptionVersion", required = true)]
		protected internal string prescriptionVersion;
		
		[global::javax.xml.bind.annotation.XmlElement(name = "ReferenceSourceVersion", required = true)]
		protected internal string referenceSourceVersion;

		// A byte array maps to base64Binary text in the XML.
		[global::javax.xml.bind.annotation.XmlElement(name = "KeyIdentifier", required = true)]
		protected internal byte[] keyIdentifier;

		/// <summary>
		/// A default constructor.  No properties are assigned default values.
		/// </summary>

		public CreatePrescriptionAdministrativeInformationType() : base()
		{
		}

        // Keeps the caller's array reference, so later changes to that array show up in the
        // marshalled output.
        public virtual void setKeyIdentifier(byte[] value)
		{
			this.keyIdentifier = value;
		}
		
		public virtual string getPrescriptionType()
		{
			return this.prescriptionType;
		}
		
		public virtual void setPrescriptionType(string value)
		{
			this.prescriptionType = value;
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

        public virtual byte[] getKeyIdentifier()
		{
			return this.keyIdentifier;
		}
	}
}
