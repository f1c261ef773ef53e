/*
 * XML-bound data holder for one prescription retrieved for a patient, extending the common
 * response type with rid, creation date, prescriber, feedback flag, prescription bytes,
 * prescription type and encryption key id. feedbackAllowed starts as true in both constructors.
 * The setter and getter for prescription copy the array, so the object's bytes can't be changed
 * through a shared reference. setFeedbackRequested is a deprecated alias that writes the same flag
 * as setFeedbackAllowed.
 */
using System;

namespace be.business.connector.recipe.patient.domain
{
	using Calendar = java.util.Calendar;
	using IKVM.Attributes;

	using javax.xml.bind.annotation;

	using ResponseType = be.recipe.services.core.ResponseType;

	/// <summary>
	/// <p>Java class for GetPrescriptionForPatientResult complex type.
	/// 
	/// <p>The following schema fragment specifies the expected content contained within this class.
	/// 
	/// <pre>
	/// &lt;complextype name="GetPrescriptionForPatientResult">
	///   &lt;complexcontent>
	///     &lt;extension base="{http://services.recipe.be/services-api/core}ResponseType">
	///       &lt;sequence>
	///         &lt;element minoccurs="0" name="rid" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///         &lt;element minoccurs="0" name="creationDate" type="{http://www.w3.org/2001/XMLSchema}dateTime"/>
	///         &lt;element minoccurs="0" name="prescriberId" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///         &lt;element name="feedbackAllowed" type="{http://www.w3.org/2001/XMLSchema}boolean"/>
	///         &lt;element minoccurs="0" name="prescription" type="{http://www.w3.org/2001/XMLSchema}base64Binary"/>
	///         &lt;element minoccurs="0" name="prescriptionType" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///         &lt;element minoccurs="0" name="encryptionKeyId" type="{http://www.w3.org/2001/XMLSchema}string"/>
	///       &lt;/sequence>
	///     &lt;/extension>
	///   &lt;/complexcontent>
	/// &lt;/complextype>
	/// </pre> </summary>
	[XmlAccessorType(XmlAccessType.__Enum.FIELD)]
	[XmlType(name = "GetPrescriptionForPatientResult")]
	[XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class GetPrescriptionForPatientResult : ResponseType
	{
		private string rid;
		private Calendar creationDate;
		private string prescriberId;
		/// <summary>
		/// Starts as true in both constructors; a freshly unmarshalled object keeps that value
		/// unless the XML supplies one.
		/// </summary>
		private bool feedbackAllowed;
		/// <summary>
		/// Copied on setPrescription and getPrescription, but the byte[] constructor stores the
		/// caller's array as given.
		/// </summary>
		private byte[] prescription;
		private string prescriptionType;
		/// <summary>
		/// Identifies which key decrypts the prescription bytes.
		/// </summary>
		private string encryptionKeyId;

		[LineNumberTable(new byte[] { 159, 124, 130, 233, 44, 232, 86 })]
		public GetPrescriptionForPatientResult()
		{
			// Without this line the bool would start as false, so feedback would be refused by
			// default.
			this.feedbackAllowed = true;
		}

		[LineNumberTable(new byte[] { 159, 121, 98, 233, 33, 232, 96, 104 })]
		public GetPrescriptionForPatientResult(byte[] prescription)
		{
			this.feedbackAllowed = true;
			// Stores the reference directly; a caller that changes its array afterwards changes
			// this object's prescription too.
			this.prescription = prescription;
		}

		[LineNumberTable(96)]
		public virtual string getPrescriptionType()
		{
			return this.prescriptionType;
		}

		[LineNumberTable(new byte[] { 159, 116, 162, 104 })]
		public virtual void setPrescriptionType(string prescriptionType)
		{
			this.prescriptionType = prescriptionType;
		}

		[LineNumberTable(new byte[] { 159, 113, 129, 67, 104 })]
		public virtual void setFeedbackAllowed(bool feedbackAllowed)
		{
			// Converting to int and back leaves the value unchanged: true stays true and false
			// stays false.
			int num = feedbackAllowed ? 1 : 0;
			this.feedbackAllowed = (num!=0);
		}

		[LineNumberTable(128)]
		public virtual string getRid()
		{
			return this.rid;
		}

		[LineNumberTable(new byte[] { 159, 108, 162, 104 })]
		public virtual void setRid(string rid)
		{
			this.rid = rid;
		}

		[LineNumberTable(149)]
		public virtual Calendar getCreationDate()
		{
			return this.creationDate;
		}

		[LineNumberTable(new byte[] { 159, 102, 66, 104 })]
		public virtual void setCreationDate(Calendar creationDate)
		{
			this.creationDate = creationDate;
		}

		[LineNumberTable(170)]
		public virtual string getPrescriberId()
		{
			return this.prescriberId;
		}

		[LineNumberTable(new byte[] { 159, 97, 98, 104 })]
		public virtual void setPrescriberId(string prescriberId)
		{
			this.prescriberId = prescriberId;
		}

		[LineNumberTable(191)]
		public virtual bool isFeedbackAllowed()
		{
			return this.feedbackAllowed;
		}

		/// <summary>
		/// Writes the same field as setFeedbackAllowed; the matching read is isFeedbackAllowed.
		/// </summary>
		[Obsolete]
		[LineNumberTable(new byte[] { 159, 92, 161, 67, 104 })]
		[java.lang.Deprecated]
		public virtual void setFeedbackRequested(bool feedbackAllowed)
		{
			int num = feedbackAllowed ? 1 : 0;
			this.feedbackAllowed = (num!=0);
		}

		/// <summary>
		/// Returns a copy, so changing the returned array leaves this object untouched. Returns null
		/// if no prescription was ever set.
		/// </summary>
		[LineNumberTable(213)]
		public virtual byte[] getPrescription()
		{
			return this.prescription == null ? null : (byte[])this.prescription.Clone();
		}

		[LineNumberTable(new byte[] { 159, 86, 66, 119 })]
		public virtual void setPrescription(byte[] prescription)
		{
			// Cloning the input means later changes to the caller's array don't reach this object.
			this.prescription = (byte[])prescription.Clone();
		}

		[LineNumberTable(234)]
		public virtual string getEncryptionKeyId()
		{
			return this.encryptionKeyId;
		}

		[LineNumberTable(new byte[] { 159, 81, 98, 104 })]
		public virtual void setEncryptionKeyId(string encryptionKeyId)
		{
			this.encryptionKeyId = encryptionKeyId;
		}
	}
}
