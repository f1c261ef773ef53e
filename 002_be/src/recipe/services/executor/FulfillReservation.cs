using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Marks a reservation as ready, with a message for the patient.
	/// </summary>
	[XmlType(Name="fulfillReservation", PropOrder=new string[] { "message" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class FulfillReservation : global::java.lang.Object
	{
		protected internal string message;

		public FulfillReservation()
		{
		}

		public virtual void setMessage(string value)
		{
			message = value;
		}
	}
}
