/*
 * Parameters for creating a reservation: a symmKey byte array, an rid, an executor id, contact
 * fields and a version attribute. Only symmKey and rid are marked required. The other elements
 * carry no annotation and are bound through field access under their field names, in the propOrder
 * sequence.
 */
using be.recipe.services.core;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlRootElement(@namespace = "http:/services.recipe.be/patient"), XmlType(name = "createReservationParam", propOrder = new string[] { "symmKey", "rid", "executorId", "emailAddress", "telephoneNumber", "contactPreference" })]
	public class CreateReservationParam
	{
		[XmlElement(required = true)]
		protected internal byte[] symmKey;

		[XmlElement(required = true)]
		protected internal string rid;

		protected internal string executorId;

		protected internal string emailAddress;

		protected internal string telephoneNumber;

		// XmlSchemaType declares the contact preference as a plain string in the schema.
		[XmlSchemaType(name = "string")]
		protected internal ContactPreference contactPreference;

		// Version is an XML attribute, not an element, which is why it does not appear in
		// propOrder.
		[XmlAttribute(name = "version")]
		protected internal CreateReservationVersion version;

		public virtual void setRid(string value)
		{
			rid = value;
		}

		public virtual void setExecutorId(string value)
		{
			executorId = value;
		}

		public virtual void setEmailAddress(string value)
		{
			emailAddress = value;
		}

		public virtual void setTelephoneNumber(string value)
		{
			telephoneNumber = value;
		}

		public virtual void setVersion(CreateReservationVersion value)
		{
			version = value;
		}

		public virtual void setSymmKey(byte[] value)
		{
			symmKey = value;
		}

		public virtual byte[] getSymmKey()
		{
			return symmKey;
		}

		public virtual string getRid()
		{
			return rid;
		}

		public virtual string getExecutorId()
		{
			return executorId;
		}

		public virtual string getEmailAddress()
		{
			return emailAddress;
		}

		public virtual string getTelephoneNumber()
		{
			return telephoneNumber;
		}

		public virtual ContactPreference getContactPreference()
		{
			return contactPreference;
		}

		public virtual void setContactPreference(ContactPreference value)
		{
			contactPreference = value;
		}

		public virtual CreateReservationVersion getVersion()
		{
			// A null version, whether the attribute was absent or never set, reads as version one,
			// so callers always get a value. The field itself stays null and is not written back.
			if (version == null)
			{
				return CreateReservationVersion.one;
			}
			return version;
		}
	}
}
