/*
 * Holds the result of fetching a prescription for its prescriber. It extends ResponseType with
 * nine fields that JAXB binds directly and writes in propOrder sequence. The two dates are
 * java.util.Calendar values that pass through CalendarAdapter and appear in the schema as
 * dateTime. The prescriber and status are objects of their own types. Every setter stores its
 * argument and every getter returns the field as it is, without checks or copies.
 */
using System;
using be.recipe.common.util;
using be.recipe.services.core;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace be.recipe.services.prescriber
{
	[javax.xml.bind.annotation.XmlRootElement(@namespace = "http:/services.recipe.be/prescriber")]
	[javax.xml.bind.annotation.XmlAccessorType(javax.xml.bind.annotation.XmlAccessType.__Enum.FIELD)]
	[javax.xml.bind.annotation.XmlType(name = "getPrescriptionForPrescriberResult", propOrder = new string[]{"rid", "creationDate", "patientId", "feedbackAllowed", "prescription", "encryptionKeyId", "expirationDate", "prescriber", "prescriptionStatus"})]
	public class GetPrescriptionForPrescriberResult : ResponseType
	{
		protected internal string rid;

		// Marshalled through CalendarAdapter, with XML type string and schema type dateTime, so
		// the text written is whatever that adapter produces rather than the default Calendar
		// mapping.
		[javax.xml.bind.annotation.XmlSchemaType(name = "dateTime")]
		[javax.xml.bind.annotation.XmlElement(type = typeof(string))]
		[javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(CalendarAdapter))]
		protected internal java.util.Calendar creationDate;

		protected internal string patientId;

		// A boxed java.lang.Boolean, so unlike the bool in CreatePrescriptionParam it can be null.
		// A null value leaves the element out when marshalled.
		protected internal java.lang.Boolean feedbackAllowed;

		// JAXB maps a byte array to base64Binary by default, so the bytes travel as base64 text.
		protected internal byte[] prescription;

		protected internal string encryptionKeyId;

		[javax.xml.bind.annotation.XmlElement(type = typeof(string))]
		[javax.xml.bind.annotation.XmlSchemaType(name = "dateTime")]
		[javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(CalendarAdapter))]
		protected internal java.util.Calendar expirationDate;

		protected internal PrescriberForPrescription prescriber;

		// Mapped with the XML schema type string rather than a schema type of its own.
		[javax.xml.bind.annotation.XmlSchemaType(name = "string")]
		protected internal PrescriptionStatus prescriptionStatus;

		[LineNumberTable(190)]
		public virtual byte[] getPrescription()
		{
			// Returns the stored array reference, so the caller and this object share the same
			// bytes.
			return prescription;
		}

		[LineNumberTable(213)]
		public virtual string getEncryptionKeyId()
		{
			return encryptionKeyId;
		}

		[LineNumberTable(new byte[]
		{
			159,
			92,
			98,
			104
		})]
		public virtual void setPrescription(byte[] value)
		{
			prescription = value;
		}

		[LineNumberTable(95)]
		public virtual string getRid()
		{
			return rid;
		}

		[LineNumberTable(261)]
		public virtual PrescriberForPrescription getPrescriber()
		{
			return prescriber;
		}

		[LineNumberTable(143)]
		public virtual string getPatientId()
		{
			return patientId;
		}

		[LineNumberTable(119)]
		public virtual java.util.Calendar getCreationDate()
		{
			return creationDate;
		}

		[LineNumberTable(167)]
		public virtual java.lang.Boolean isFeedbackAllowed()
		{
			// Returns the same field as getFeedbackAllowed. Either one may return null when the
			// element was absent.
			return feedbackAllowed;
		}

		[LineNumberTable(285)]
		public virtual PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		[LineNumberTable(237)]
		public virtual java.util.Calendar getExpirationDate()
		{
			return expirationDate;
		}

		[LineNumberTable(65)]
		public GetPrescriptionForPrescriberResult() : base()
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			116,
			162,
			104
		})]
		public virtual void setRid(string value)
		{
			rid = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			110,
			162,
			104
		})]
		public virtual void setCreationDate(java.util.Calendar value)
		{
			creationDate = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			104,
			162,
			104
		})]
		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			98,
			162,
			104
		})]
		public virtual void setFeedbackAllowed(java.lang.Boolean value)
		{
			feedbackAllowed = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			86,
			98,
			104
		})]
		public virtual void setEncryptionKeyId(string value)
		{
			encryptionKeyId = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			80,
			98,
			104
		})]
		public virtual void setExpirationDate(java.util.Calendar value)
		{
			expirationDate = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			74,
			98,
			104
		})]
		public virtual void setPrescriber(PrescriberForPrescription value)
		{
			prescriber = value;
		}

		[LineNumberTable(new byte[]
		{
			159,
			68,
			98,
			104
		})]
		public virtual void setPrescriptionStatus(PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		[LineNumberTable(301)]
		public virtual java.lang.Boolean getFeedbackAllowed()
		{
			// A second accessor for feedbackAllowed. It returns the identical boxed value as
			// isFeedbackAllowed, null included.
			return feedbackAllowed;
		}
	}
}
