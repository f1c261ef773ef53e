/*
 * Patient-namespace result of a reservation cancellation that carries only a required StatusType,
 * bound as a field and exposed through a plain getter and setter with no checks.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlRootElement(@namespace = "http:/services.recipe.be/patient"), XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlType(name = "CancelReservationResult", propOrder = new string[] { })]
	public class CancelReservationResult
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
