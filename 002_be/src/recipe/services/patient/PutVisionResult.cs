/*
 * Declares no fields of its own; it only gives the inherited ResponseType content its own XML type
 * and root-element name.
 */
using be.recipe.services.core;
using javax.xml.bind.annotation;

namespace be.recipe.services.patient
{
	[XmlType(Name="putVisionResult")]
	[XmlRootElement(Namespace="http:/services.recipe.be/patient")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class PutVisionResult : global::be.recipe.services.core.ResponseType
	{
		public PutVisionResult()
		{
		}
	}
}
