/*
 * Holds an email address, a telephone number and a contact preference, bound as XML attributes of
 * the ContactDetails element rather than as child elements. Access is field-based, so the
 * accessors just read or write the fields, and nothing checks the format of any value.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlRootElement(@namespace = "http:/services.recipe.be/patient"), XmlType(name = "ContactDetails")]
	public class ContactDetails
	{
		/// <summary>
		/// No attribute is marked required, so each may be absent from the XML, leaving its field
		/// null.
		/// </summary>
		[XmlAttribute(name = "emailAddress")]
		protected internal string emailAddress;

		[XmlAttribute(name = "telephoneNumber")]
		protected internal string telephoneNumber;

		[XmlAttribute(name = "contactPreference")]
		protected internal be.recipe.services.core.ContactPreference contactPreference;

		public virtual void setEmailAddress(string value)
		{
			emailAddress = value;
		}

		public virtual void setTelephoneNumber(string value)
		{
			telephoneNumber = value;
		}

		public virtual void setContactPreference(be.recipe.services.core.ContactPreference value)
		{
			contactPreference = value;
		}

		public virtual string getEmailAddress()
		{
			return emailAddress;
		}

		public virtual string getTelephoneNumber()
		{
			return telephoneNumber;
		}

		public virtual be.recipe.services.core.ContactPreference getContactPreference()
		{
			return contactPreference;
		}
	}
}
