using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Accepts the patient's request to cancel a reservation.
	/// </summary>
	[XmlType(Name="acceptCancellationRequest", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class AcceptCancellationRequest : global::java.lang.Object
	{
		public AcceptCancellationRequest()
		{
		}
	}
}
