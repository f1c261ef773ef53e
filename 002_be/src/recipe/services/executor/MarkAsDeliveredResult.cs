using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Result of markAsDelivered; the status from ResponseType is all it carries.
	/// </summary>
	[XmlType(Name="markAsDeliveredResult", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsDeliveredResult : global::be.recipe.services.core.ResponseType
	{
		public MarkAsDeliveredResult()
		{
		}
	}
}
