/*
 * Adds nothing to core ResponseType and only binds that shape under its own patient-namespace type
 * name.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlType(name = "createReservationResult"), XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class CreateReservationResult : be.recipe.services.core.ResponseType
	{
	}
}
