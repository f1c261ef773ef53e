/*
 * Binds the updateReservationResponse element, which declares no properties, so unmarshalling a
 * reply fills no fields and an instance carries no data.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Reply of the updateReservation operation.
	/// </summary>
	[XmlType(Name="updateReservationResponse", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateReservationResponse : global::java.lang.Object
	{
		public UpdateReservationResponse()
		{
		}
	}
}
