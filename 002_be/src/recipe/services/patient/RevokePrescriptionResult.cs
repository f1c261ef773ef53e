/*
 * Adds nothing to ResponseType; it only gives that shared shape the revokePrescriptionResult XML
 * type and root element.
 */
using be.recipe.services.core;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="revokePrescriptionResult")]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RevokePrescriptionResult : global::be.recipe.services.core.ResponseType
	{
		public RevokePrescriptionResult()
		{
		}
	}
}
