/*
 * Holds the prescription record that getPrescriptionForExecutor returns once the outer seal is
 * gone: identifiers, two dates, the encrypted prescription bytes and the id of the key needed to
 * decrypt them. Every field is a plain property whose getter and setter store and return the
 * reference as given, with no checks. It extends ResponseType and so also inherits that class's
 * members. JAXB writes the fields in the PropOrder sequence, reading them directly because access
 * is by field.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// A prescription as the executor receives it, once the outer seal is removed.
	/// </summary>
	[XmlType(Name="getPrescriptionForExecutorResultSealed", PropOrder=new string[] { "rid", "creationDate", "prescriberId", "patientId", "feedbackAllowed", "prescription", "prescriptionType", "encryptionKeyId", "expirationDate", "vision" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForExecutorResultSealed : global::be.recipe.services.core.ResponseType
	{
		protected internal string rid;

		// CalendarAdapter maps the Calendar to and from its dateTime text, and declaring the
		// element type as string is what routes that text through the adapter.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar creationDate;

		protected internal string prescriberId;

		protected internal string patientId;

		// Boxed, so an absent element stays null.
		protected internal global::java.lang.Boolean feedbackAllowed;

		// Encrypted with the key named by encryptionKeyId; replaced by the plain bytes once
		// unsealed.
		protected internal byte[] prescription;

		protected internal string prescriptionType;

		protected internal string encryptionKeyId;

		// Mapped the same way as creationDate; null when the element is absent.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar expirationDate;

		protected internal string vision;

		public GetPrescriptionForExecutorResultSealed()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}

		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			creationDate = value;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		// Returns the boxed value, so a caller that unboxes it must check for null first.
		public virtual global::java.lang.Boolean isFeedbackAllowed()
		{
			return feedbackAllowed;
		}

		public virtual void setFeedbackAllowed(global::java.lang.Boolean value)
		{
			feedbackAllowed = value;
		}

		// Returns the array itself, not a copy, so a caller that changes it changes this object.
		public virtual byte[] getPrescription()
		{
			return prescription;
		}

		public virtual void setPrescription(byte[] value)
		{
			prescription = value;
		}

		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}

		public virtual void setPrescriptionType(string value)
		{
			prescriptionType = value;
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

		public virtual string getVision()
		{
			return vision;
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}
	}
}
