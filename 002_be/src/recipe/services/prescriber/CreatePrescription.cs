/*
 * Holds one create-prescription request message and maps it to XML through JAXB annotations on its
 * fields. Callers fill it through the setters. A JAXB marshaller then reads the fields directly
 * and writes them in the order the propOrder list gives. On the way back, unmarshalling writes the
 * fields and the getters read them. No method checks or changes its value, so null or empty input
 * is stored and returned as given.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	/// <summary>
	/// FIELD access makes JAXB bind the nine protected fields, not the getter and setter pairs. The
	/// propOrder list fixes their order on the wire, so a field added to this class must also be
	/// added to that list or the mapping will not match.
	/// </summary>
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "createPrescription", propOrder = new string[]{"createPrescriptionParamSealed", "securityToken", "prescriptionType", "documentId", "keyId", "programIdentification", "prescriptionVersion", "referenceSourceVersion", "mguid"})]
	public class CreatePrescription : java.lang.Object
	{
		// Each element name here is set explicitly with an upper-case first letter, so this field
		// is written as CreatePrescriptionParamSealed although the field name itself starts in
		// lower case.
		[javax.xml.bind.annotation.XmlElement(name = "CreatePrescriptionParamSealed", required = true)]
		protected internal byte[] createPrescriptionParamSealed;

		[javax.xml.bind.annotation.XmlElement(name = "SecurityToken", required = true)]
		protected internal object securityToken;

		// PrescriptionType, DocumentId and KeyId lack required = true, so they are optional in the
		// mapping while the other six elements are required. The setters still accept null for all
		// nine alike.
		[javax.xml.bind.annotation.XmlElement(name = "PrescriptionType")]
		protected internal string prescriptionType;

		[javax.xml.bind.annotation.XmlElement(name = "DocumentId")]
		protected internal string documentId;

		[javax.xml.bind.annotation.XmlElement(name = "KeyId")]
		protected internal string keyId;

		[javax.xml.bind.annotation.XmlElement(name = "ProgramIdentification", required = true)]
		protected internal string programIdentification;

		[javax.xml.bind.annotation.XmlElement(name = "PrescriptionVersion", required = true)]
		protected internal string prescriptionVersion;

		[javax.xml.bind.annotation.XmlElement(name = "ReferenceSourceVersion", required = true)]
		protected internal string referenceSourceVersion;

		[javax.xml.bind.annotation.XmlElement(name = "Mguid", required = true)]
		protected internal string mguid;

		[LineNumberTable(58)]
		public CreatePrescription() : base()
		{
		}

		[LineNumberTable(87)]
		public virtual byte[] getCreatePrescriptionParamSealed()
		{
			// Returns the stored array reference itself, so changes the caller makes to it also
			// change what will be marshalled.
			return createPrescriptionParamSealed;
		}

		[LineNumberTable(new byte[]
		{
			159, 118,
			130, 104
		})]
		public virtual void setCreatePrescriptionParamSealed(byte[] value)
		{
			createPrescriptionParamSealed = value;
		}

		[LineNumberTable(110)]
		public virtual object getSecurityToken()
		{
			return securityToken;
		}

		[LineNumberTable(new byte[]
		{
			159,
			112,
			130,
			104
		})]
		public virtual void setSecurityToken(object value)
		{
			securityToken = value;
		}

		[LineNumberTable(134)]
		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}

		[LineNumberTable(new byte[]
		{
			159,
			106,
			130,
			104
		})]
		public virtual void setPrescriptionType(string value)
		{
			prescriptionType = value;
		}

		[LineNumberTable(158)]
		public virtual string getDocumentId()
		{
			return documentId;
		}

		[LineNumberTable(new byte[]
		{
			159,
			100,
			130,
			104
		})]
		public virtual void setDocumentId(string value)
		{
			documentId = value;
		}

		[LineNumberTable(182)]
		public virtual string getKeyId()
		{
			return keyId;
		}

		[LineNumberTable(new byte[]
		{
			159,
			94,
			130,
			104
		})]
		public virtual void setKeyId(string value)
		{
			keyId = value;
		}

		[LineNumberTable(206)]
		public virtual string getProgramIdentification()
		{
			return programIdentification;
		}

		[LineNumberTable(new byte[]
		{
			159,
			88,
			130,
			104
		})]
		public virtual void setProgramIdentification(string value)
		{
			programIdentification = value;
		}

		[LineNumberTable(230)]
		public virtual string getPrescriptionVersion()
		{
			return prescriptionVersion;
		}

		[LineNumberTable(new byte[]
		{
			159,
			82,
			130,
			104
		})]
		public virtual void setPrescriptionVersion(string value)
		{
			prescriptionVersion = value;
		}

		[LineNumberTable(254)]
		public virtual string getReferenceSourceVersion()
		{
			return referenceSourceVersion;
		}

		[LineNumberTable(new byte[]
		{
			159,
			76,
			130,
			104
		})]
		public virtual void setReferenceSourceVersion(string value)
		{
			referenceSourceVersion = value;
		}

		[LineNumberTable(278)]
		public virtual string getMguid()
		{
			return mguid;
		}

		[LineNumberTable(new byte[]
		{
			159,
			70,
			130,
			104
		})]
		public virtual void setMguid(string value)
		{
			mguid = value;
		}
	}
}
