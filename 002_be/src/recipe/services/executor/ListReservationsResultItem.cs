/*
 * Describes one reservation row as JAXB maps it, with the fields written in the PropOrder
 * sequence: the prescription's identifiers, dates, status and vision, then the reservation's own
 * status, timestamps and contact details, and last the prescription as a
 * GetOpenPrescriptionForExecutor. Only rid is marked as a required element; every other field may
 * be absent and then stays null. The getters and setters store and return references unchanged,
 * with no checks or copies, so callers must handle null for each optional value.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// One reservation made with this executor: the reservation itself, the prescription's
	/// main data, and the prescription as listed to executors.
	/// </summary>
	[XmlType(Name="listReservationsResultItem", PropOrder=new string[] { "rid", "executorId", "patientId", "prescriberId", "creationDate", "expirationDate", "prescriptionStatus", "vision", "status", "creationDateReservation", "lastUpdateReservation", "contactPreference", "emailAddress", "telephoneNumber", "prescription" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class ListReservationsResultItem : global::java.lang.Object
	{
		// The only element marked required, yet the setter still accepts null, so nothing in this
		// class enforces it.
		[XmlElement(Required=true)]
		protected internal string rid;

		protected internal string executorId;

		protected internal string patientId;

		protected internal string prescriberId;

		// CalendarAdapter maps the Calendar to and from its dateTime text; expirationDate and both
		// reservation timestamps below use the same mapping.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar creationDate;

		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar expirationDate;

		// A separate field from status below, with a different enum type; both are written as
		// their string values.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.PrescriptionStatus prescriptionStatus;

		protected internal string vision;

		// Null when the service gave no reservation status.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.ReservationStatus status;

		// Mapped like creationDate; null when the service sends no such element.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar creationDateReservation;

		// Same dateTime mapping; null when absent.
		[global::javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter(typeof(global::be.recipe.common.util.CalendarAdapter))]
		[XmlSchemaType(Name="dateTime")]
		[XmlElement(Type=typeof(string))]
		protected internal global::java.util.Calendar lastUpdateReservation;

		// Written as its string value; emailAddress and telephoneNumber below are plain strings,
		// and this class checks neither of them.
		[XmlSchemaType(Name="string")]
		protected internal global::be.recipe.services.core.ContactPreference contactPreference;

		protected internal string emailAddress;

		protected internal string telephoneNumber;

		// Null when the reservation comes without its prescription.
		protected internal GetOpenPrescriptionForExecutor prescription;

		public ListReservationsResultItem()
		{
		}

		// With field access JAXB reads and writes the fields directly, so these setters serve
		// application code and are not called during unmarshalling.
		public virtual void setPatientId(string value)
		{
			patientId = value;
		}

		public virtual void setPrescriberId(string value)
		{
			prescriberId = value;
		}

		public virtual void setCreationDate(global::java.util.Calendar value)
		{
			creationDate = value;
		}

		public virtual void setExpirationDate(global::java.util.Calendar value)
		{
			expirationDate = value;
		}

		public virtual void setPrescriptionStatus(global::be.recipe.services.core.PrescriptionStatus value)
		{
			prescriptionStatus = value;
		}

		public virtual void setVision(string value)
		{
			vision = value;
		}

		public virtual void setStatus(global::be.recipe.services.core.ReservationStatus value)
		{
			status = value;
		}

		public virtual void setCreationDateReservation(global::java.util.Calendar value)
		{
			creationDateReservation = value;
		}

		public virtual void setLastUpdateReservation(global::java.util.Calendar value)
		{
			lastUpdateReservation = value;
		}

		public virtual void setContactPreference(global::be.recipe.services.core.ContactPreference value)
		{
			contactPreference = value;
		}

		public virtual void setEmailAddress(string value)
		{
			emailAddress = value;
		}

		public virtual void setTelephoneNumber(string value)
		{
			telephoneNumber = value;
		}

		// The item keeps the passed object itself, so later changes to it show through
		// getPrescription.
		public virtual void setPrescription(GetOpenPrescriptionForExecutor value)
		{
			prescription = value;
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}

		public virtual void setExecutorId(string value)
		{
			executorId = value;
		}

		public virtual string getPatientId()
		{
			return patientId;
		}

		public virtual string getPrescriberId()
		{
			return prescriberId;
		}

		// Returns the stored Calendar itself; Calendar is mutable, so a caller that changes it
		// changes this item.
		public virtual global::java.util.Calendar getCreationDate()
		{
			return creationDate;
		}

		public virtual global::java.util.Calendar getExpirationDate()
		{
			return expirationDate;
		}

		public virtual global::be.recipe.services.core.PrescriptionStatus getPrescriptionStatus()
		{
			return prescriptionStatus;
		}

		public virtual string getVision()
		{
			return vision;
		}

		public virtual global::be.recipe.services.core.ReservationStatus getStatus()
		{
			return status;
		}

		public virtual global::java.util.Calendar getCreationDateReservation()
		{
			return creationDateReservation;
		}

		public virtual global::java.util.Calendar getLastUpdateReservation()
		{
			return lastUpdateReservation;
		}

		public virtual global::be.recipe.services.core.ContactPreference getContactPreference()
		{
			return contactPreference;
		}

		public virtual string getEmailAddress()
		{
			return emailAddress;
		}

		public virtual string getTelephoneNumber()
		{
			return telephoneNumber;
		}

		public virtual GetOpenPrescriptionForExecutor getPrescription()
		{
			return prescription;
		}
	}
}
