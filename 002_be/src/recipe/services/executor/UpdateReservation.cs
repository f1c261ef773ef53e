/*
 * Binds the updateReservation request element, which has no properties; marshalling an instance
 * yields just the empty element in the executor namespace.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Request of the updateReservation operation.
	/// </summary>
	[XmlType(Name="updateReservation", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class UpdateReservation : global::java.lang.Object
	{
		public UpdateReservation()
		{
		}
	}
}
