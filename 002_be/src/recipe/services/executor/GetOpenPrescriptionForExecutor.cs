/*
 * Holds one listed prescription as flat XML elements, which PropOrder puts in alphabetical order
 * after the inherited ones. Dates pass through CalendarAdapter as dateTime text, and the status is
 * written by its constant name. The prescription bytes are written as base64 text, as JAXB does
 * for byte[] by default. Every other field is a plain string with a matching getter and setter.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// One open prescription as listed to an executor. It extends ResponseType, so elements
	/// inherited from it come before the ones listed here.
	/// </summary>
	[XmlType(Name="GetOpenPrescriptionForExecutor", PropOrder=new string[] { "creationDate", "encryptionKeyId", "expirationDate", "feedbackAllowed", "patientId", "prescriberId", "prescription", "prescriptionStatus", "prescriptionType", "rid", "vision" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetOpenPrescriptionForExecutor : global::be.recipe.services.core.ResponseType
	{
		// CalendarAdapter turns the Calendar into a string and back. That is why the element type
		// is declared as string while the schema type is dateTime. The same holds for
		// expirationDate.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar creationDate;

		protected internal string encryptionKeyId;

		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar expirationDate;

		// Boxed, so an absent element stays null.
		protected internal global::java.lang.Boolean feedbackAllowed;

		protected internal string patientId;

		protected internal string prescriberId;

		// The content, encrypted with the key named by encryptionKeyId until decrypted.
		protected internal byte[] prescription;

		// Marshalled as the constant name, for example DELIVERED, and unmarshalled by matching
		// that name.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		protected internal string prescriptionType;

		protected internal string rid;

		protected internal string vision;

		public GetOpenPrescriptionForExecutor()
		{
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}

		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}

		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			creationDate = value;
		}

		public virtual string getEncryptionKeyId()
		{
			return encryptionKeyId;
		}

		public virtual void setEncryptionKeyId(string value)
		{
			encryptionKeyId = value;
		}

		public virtual global::java.util.Calendar getExpirationDate()
		{
			return expirationDate;
		}

		public virtual void setExpirationDate(global::java.util.Calendar value)
		{
			expirationDate = value;
		}

		// A missing element leaves this null, so a caller that unboxes it to bool must check for
		// null first.
		public virtual global::java.lang.Boolean isFeedbackAllowed()
		{
			return feedbackAllowed;
		}

		public virtual void setFeedbackAllowed(global::java.lang.Boolean value)
		{
			feedbackAllowed = value;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		// Returns the stored array itself, not a copy, so a caller that changes its bytes changes
		// this object too.
		public virtual byte[] getPrescription()
		{
			return prescription;
		}

		// Keeps the caller's array reference, so later changes to that array show up here and in
		// what is marshalled.
		public virtual void setPrescription(byte[] value)
		{
			prescription = value;
		}

		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}

		public virtual void setPrescriptionType(string value)
		{
			prescriptionType = value;
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual string getVision()
		{
			return vision;
		}
	}
}
