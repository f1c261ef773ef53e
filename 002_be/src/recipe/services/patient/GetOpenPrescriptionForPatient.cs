/*
 * Represents one open prescription as returned to a patient, extending ResponseType with twenty
 * fields that JAXB reads and writes directly. PropOrder names every one of those fields and fixes
 * their order in the XML, so adding, removing or renaming a field means editing that list too.
 * Dates are carried as text through CalendarAdapter, and flags use nullable Boolean objects so an
 * absent element stays null. Each setter just stores its argument, and two flags each have a pair
 * of getters that read the same field.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.recipe.services.patient
{
	[global::javax.xml.bind.annotation.XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[global::javax.xml.bind.annotation.XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	[global::javax.xml.bind.annotation.XmlType(Name="GetOpenPrescriptionForPatient", PropOrder=new string[] {"contactPreference", "creationDate", "emailAddress", "encryptionKeyId", "expirationDate", "feedbackAllowed", "patientId", "prescriberId", "prescription", "prescriptionStatus", "prescriptionType", "reservedAtNihii", "rid", "telephoneNumber", "vision", "reservationDateTime", "reservationHasUpdates", "reservationStatus", "feedbackToPatient", "visionOtherPrescribers"})]
	public class GetOpenPrescriptionForPatient : global::be.recipe.services.core.ResponseType
	{
		// Declared as xs:string in the schema, so the value appears in the XML as plain text.
		[global::javax.xml.bind.annotation.XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.ContactPreference contactPreference;
		
		// CalendarAdapter converts between a Calendar and its text form. Type=string tells JAXB
		// that the element content is that string, not the Calendar itself.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[global::javax.xml.bind.annotation.XmlSchemaType(Name="dateTime")]
		[global::javax.xml.bind.annotation.XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar creationDate;
		
		// Plain string fields like this one have no annotations. Each maps to an optional element
		// named after the field and is omitted when null.
		protected internal string emailAddress;
		
		protected internal string encryptionKeyId;
		
		// Uses the same adapter and string typing as creationDate. The two dates are converted
		// independently, so neither is checked against the other.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[global::javax.xml.bind.annotation.XmlSchemaType(Name="dateTime")]
		[global::javax.xml.bind.annotation.XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar expirationDate;
		
		// Using java.lang.Boolean rather than bool lets the flag be null, meaning the element was
		// absent. Callers that unbox it must check for null first.
		protected internal global::java.lang.Boolean feedbackAllowed;
		
		protected internal string patientId;
		
		protected internal string prescriberId;
		
		// Mapped to base64 text in the XML. The getter and setter pass the array reference through
		// without copying.
		protected internal byte[] prescription;
		
		[global::javax.xml.bind.annotation.XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;
		
		protected internal string prescriptionType;
		
		// Kept as free text with no format check, so the setter stores any string, including an
		// empty one.
		protected internal string reservedAtNihii;
		
		protected internal string rid;
		
		protected internal string telephoneNumber;
		
		protected internal string vision;
		
		// The third date field, using the same adapter, so all three dates share one text format.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[global::javax.xml.bind.annotation.XmlSchemaType(Name="dateTime")]
		[global::javax.xml.bind.annotation.XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar reservationDateTime;
		
		// Nullable like feedbackAllowed, so a missing element stays null rather than becoming
		// false.
		protected internal global::java.lang.Boolean reservationHasUpdates;
		
		// Written as xs:string, like the other enum-like status fields.
		[global::javax.xml.bind.annotation.XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.ReservationStatus reservationStatus;
		
		protected internal string feedbackToPatient;
		
		// This is the last name in PropOrder, so this element is written after all the others.
		[global::javax.xml.bind.annotation.XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.VisionOtherPrescribers visionOtherPrescribers;
		
		[LineNumberTable(327)]
		public virtual byte[] getPrescription()
		{
			return prescription;
		}
		
		[LineNumberTable(422)]
		public virtual string getRid()
		{
			return rid;
		}
		
		[LineNumberTable(280)]
		public virtual string getPatientId()
		{
			return patientId;
		}
		
		[LineNumberTable(304)]
		public virtual string getPrescriberId()
		{
			return prescriberId;
		}
		
		[LineNumberTable(374)]
		public virtual string getPrescriptionType()
		{
			return prescriptionType;
		}
		
		[LineNumberTable(350)]
		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}
		
		[LineNumberTable(232)]
		public virtual global::java.util.Calendar getExpirationDate()
		{
			return expirationDate;
		}
		
		[LineNumberTable(160)]
		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}
		
		[LineNumberTable(470)]
		public virtual string getVision()
		{
			return vision;
		}
		
		[LineNumberTable(590)]
		public virtual global::be.recipe.services.core.VisionOtherPrescribers getVisionOtherPrescribers()
		{
			return visionOtherPrescribers;
		}
		
		[LineNumberTable(398)]
		public virtual string getReservedAtNihii()
		{
			return reservedAtNihii;
		}
		
		// Starts with every field null. Nothing is filled in until the setters or the unmarshaller
		// set it.
		[LineNumberTable(89)]
		public GetOpenPrescriptionForPatient() : base()
		{
		}
		
		[LineNumberTable(136)]
		public virtual global::be.recipe.services.core.ContactPreference getContactPreference()
		{
			return contactPreference;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 105, 66, 104
		})]
		public virtual void setContactPreference(global::be.recipe.services.core.ContactPreference value)
		{
			this.contactPreference = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 99, 66, 104
		})]
		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			this.creationDate = value;
		}
		
		[LineNumberTable(184)]
		public virtual string getEmailAddress()
		{
			return emailAddress;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 93, 66, 104
		})]
		public virtual void setEmailAddress(string value)
		{
			this.emailAddress = value;
		}
		
		[LineNumberTable(208)]
		public virtual string getEncryptionKeyId()
		{
			return encryptionKeyId;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 87, 66, 104
		})]
		public virtual void setEncryptionKeyId(string value)
		{
			this.encryptionKeyId = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 81, 66, 104
		})]
		public virtual void setExpirationDate(global::java.util.Calendar value)
		{
			this.expirationDate = value;
		}
		
		// Getter for feedbackAllowed with an is prefix. getFeedbackAllowed further down returns
		// the same field, so the two always agree.
		[LineNumberTable(256)]
		public virtual global::java.lang.Boolean isFeedbackAllowed()
		{
			return feedbackAllowed;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 75, 66, 104
		})]
		public virtual void setFeedbackAllowed(global::java.lang.Boolean value)
		{
			this.feedbackAllowed = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 69, 66, 104
		})]
		public virtual void setPatientId(string value)
		{
			this.patientId = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 63, 66, 104
		})]
		public virtual void setPrescriberId(string value)
		{
			this.prescriberId = value;
		}
		
		// No copy is taken. If this object should stay unchanged, the caller must not modify the
		// array after handing it over.
		[LineNumberTable(new byte[]
		{
			159, 58, 130, 104
		})]
		public virtual void setPrescription(byte[] value)
		{
			this.prescription = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 52, 130, 104
		})]
		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			this.prescriptionStatus = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 46, 130, 104
		})]
		public virtual void setPrescriptionType(string value)
		{
			this.prescriptionType = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 40, 130, 104
		})]
		public virtual void setReservedAtNihii(string value)
		{
			this.reservedAtNihii = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 34, 130, 104
		})]
		public virtual void setRid(string value)
		{
			this.rid = value;
		}
		
		[LineNumberTable(446)]
		public virtual string getTelephoneNumber()
		{
			return telephoneNumber;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 28, 130, 104
		})]
		public virtual void setTelephoneNumber(string value)
		{
			this.telephoneNumber = value;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 22, 130, 104
		})]
		public virtual void setVision(string value)
		{
			this.vision = value;
		}
		
		[LineNumberTable(494)]
		public virtual global::java.util.Calendar getReservationDateTime()
		{
			return reservationDateTime;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 16, 130, 104
		})]
		public virtual void setReservationDateTime(global::java.util.Calendar value)
		{
			this.reservationDateTime = value;
		}
		
		// Paired with getReservationHasUpdates below; both read reservationHasUpdates.
		[LineNumberTable(518)]
		public virtual global::java.lang.Boolean isReservationHasUpdates()
		{
			return reservationHasUpdates;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 10, 130, 104
		})]
		public virtual void setReservationHasUpdates(global::java.lang.Boolean value)
		{
			this.reservationHasUpdates = value;
		}
		
		[LineNumberTable(542)]
		public virtual global::be.recipe.services.core.ReservationStatus getReservationStatus()
		{
			return reservationStatus;
		}
		
		[LineNumberTable(new byte[]
		{
			159, 4, 130, 104
		})]
		public virtual void setReservationStatus(global::be.recipe.services.core.ReservationStatus value)
		{
			this.reservationStatus = value;
		}
		
		[LineNumberTable(566)]
		public virtual string getFeedbackToPatient()
		{
			return feedbackToPatient;
		}
		
		[LineNumberTable(new byte[]
		{
			158, 254, 130, 104
		})]
		public virtual void setFeedbackToPatient(string value)
		{
			this.feedbackToPatient = value;
		}
		
		[LineNumberTable(new byte[]
		{
			158, 248, 130, 104
		})]
		public virtual void setVisionOtherPrescribers(global::be.recipe.services.core.VisionOtherPrescribers value)
		{
			this.visionOtherPrescribers = value;
		}
		
		// A second getter for feedbackAllowed beside isFeedbackAllowed, giving callers that expect
		// a get prefix the same nullable value.
		[LineNumberTable(606)]
		public virtual global::java.lang.Boolean getFeedbackAllowed()
		{
			return feedbackAllowed;
		}
		
		// Mirrors isReservationHasUpdates, so any change to how the flag is read has to go into
		// both getters.
		[LineNumberTable(610)]
		public virtual global::java.lang.Boolean getReservationHasUpdates()
		{
			return reservationHasUpdates;
		}
	}
}
