/*
 * Models a prescription reply for the patient side on top of ResponseType, with a nested
 * Reservation type for an optional reservation. The binding fills every field directly in
 * PropOrder sequence, and every accessor is a plain get or set with no checks or copies. Values
 * that may be absent are references or boxed java.lang types, so a missing element reads back as
 * null rather than a default such as 0 or false.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	/// <summary>
	/// A prescription as the patient receives it. The content stays encrypted with the key
	/// named by encryptionKeyId.
	/// </summary>
	[XmlType(Name="getPrescriptionForPatientResult", PropOrder=new string[] { "rid", "creationDate", "prescriberId", "patientId", "feedbackAllowed", "prescription", "encryptionKeyId", "expirationDate", "visionOtherPrescribers", "reservation" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class GetPrescriptionForPatientResult : global::be.recipe.services.core.ResponseType
	{
		// None of this class's own fields is marked required, so each stays null when its element
		// is absent.
		protected internal string rid;

		// CalendarAdapter turns the Calendar into text and back, which is why the element type is
		// declared as string while the field is a Calendar; the schema type is dateTime.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar creationDate;

		// A boxed Long: an absent prescriber id is null, and calling longValue on it then throws.
		protected internal global::java.lang.Long prescriberId;

		protected internal string patientId;

		// Read through isFeedbackAllowed, which returns this boxed Boolean; null means the element
		// was absent, which is distinct from false.
		protected internal global::java.lang.Boolean feedbackAllowed;

		// Encrypted content; replaced by the decrypted bytes once unsealed.
		protected internal byte[] prescription;

		protected internal string encryptionKeyId;

		// Converted exactly like creationDate, and null when the reply carries no expiry element.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar expirationDate;

		// The enum travels as its string form in XML.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;

		// Null when the prescription is not reserved.
		protected internal global::be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation reservation;

		public GetPrescriptionForPatientResult()
		{
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}

		public virtual global::java.lang.Long getPrescriberId()
		{
			return prescriberId;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual global::java.lang.Boolean isFeedbackAllowed()
		{
			return feedbackAllowed;
		}

		// Returns the stored array, not a copy, so writing into it changes this result's bytes.
		public virtual byte[] getPrescription()
		{
			return prescription;
		}

		// Swaps the reference only; arrays obtained earlier from getPrescription still hold the
		// old bytes.
		public virtual void setPrescription(byte[] value)
		{
			prescription = value;
		}

		public virtual string getEncryptionKeyId()
		{
			return encryptionKeyId;
		}

		public virtual global::java.util.Calendar getExpirationDate()
		{
			return expirationDate;
		}

		public virtual global::be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return visionOtherPrescribers;
		}

		public virtual global::be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation getReservation()
		{
			return reservation;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			creationDate = value;
		}

		public virtual void setPrescriberId(global::java.lang.Long value)
		{
			prescriberId = value;
		}

		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual void setFeedbackAllowed(global::java.lang.Boolean value)
		{
			feedbackAllowed = value;
		}

		public virtual void setEncryptionKeyId(string value)
		{
			encryptionKeyId = value;
		}

		public virtual void setExpirationDate(global::java.util.Calendar value)
		{
			expirationDate = value;
		}

		public virtual void setVisionOtherPrescribers(global::be.recipe.services.core.VisionOtherPrescribers value)
		{
			visionOtherPrescribers = value;
		}

		public virtual void setReservation(global::be.recipe.services.patient.GetPrescriptionForPatientResult.Reservation value)
		{
			reservation = value;
		}

		/// <summary>
		/// The reservation made on the prescription.
		/// </summary>
		[XmlType(Name="", PropOrder=new string[] { "executorId", "status", "contactPreference", "email", "phoneNumber" })]
		[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
		public class Reservation : global::java.lang.Object
		{
			// Reservation is an anonymous XML type (empty name), so it appears only inside this
			// result's reservation element, with children in the order executorId, status,
			// contactPreference, email, phoneNumber.
			protected internal string executorId;

			// Status and contact preference are enums written as strings.
			[XmlSchemaType(Name="string")]
			protected internal global::be.recipe.services.core.ReservationStatus status;

			[XmlSchemaType(Name="string")]
			protected internal global::be.recipe.services.core.ContactPreference contactPreference;

			// Plain strings; nothing here checks their format or that one matches the contact
			// preference.
			protected internal string email;

			protected internal string phoneNumber;

			public Reservation()
			{
			}

			public virtual string getExecutorId()
			{
				return executorId;
			}

			public virtual global::be.recipe.services.core.ReservationStatus getStatus()
			{
				return status;
			}

			public virtual global::be.recipe.services.core.ContactPreference getContactPreference()
			{
				return contactPreference;
			}

			public virtual string getEmail()
			{
				return email;
			}

			public virtual string getPhoneNumber()
			{
				return phoneNumber;
			}

			// Each setter assigns only its own field, so a partly filled reservation is marshalled
			// with its unset elements left out.
			public virtual void setExecutorId(string value)
			{
				executorId = value;
			}

			public virtual void setStatus(global::be.recipe.services.core.ReservationStatus value)
			{
				status = value;
			}

			public virtual void setContactPreference(global::be.recipe.services.core.ContactPreference value)
			{
				contactPreference = value;
			}

			public virtual void setEmail(string value)
			{
				email = value;
			}

			public virtual void setPhoneNumber(string value)
			{
				phoneNumber = value;
			}
		}
	}
}
