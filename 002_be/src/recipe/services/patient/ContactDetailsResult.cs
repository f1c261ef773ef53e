/*
 * Patient-namespace result for a contact-details operation that carries only a required
 * StatusType. It has the same shape as CancelReservationResult but binds under its own XML type
 * name.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlRootElement(@namespace = "http:/services.recipe.be/patient"), XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlType(name = "ContactDetailsResult", propOrder = new string[] { })]
	public class ContactDetailsResult
	{
		[XmlElement(required = true)]
		protected internal be.recipe.services.core.StatusType status;

		public virtual be.recipe.services.core.StatusType getStatus()
		{
			return status;
		}

		public virtual void setStatus(be.recipe.services.core.StatusType value)
		{
			status = value;
		}
	}
}
