/*
 * Empty patient-namespace request element that binds no fields, only a type name and root element.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlType(name = "CancelReservation"), XmlRootElement(@namespace = "http:/services.recipe.be/patient")]
	public class CancelReservation
	{
	}
}
