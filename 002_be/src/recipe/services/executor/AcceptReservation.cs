using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Accepts a reservation, with a message for the patient.
	/// </summary>
	[XmlType(Name="acceptReservation", PropOrder=new string[] { "message" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class AcceptReservation : global::java.lang.Object
	{
		protected internal string message;

		public AcceptReservation()
		{
		}

		public virtual void setMessage(string value)
		{
			message = value;
		}
	}
}
