using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Result of markAsUnDelivered; the status from ResponseType is all it carries.
	/// </summary>
	[XmlType(Name="markAsUndeliveredResult", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsUndeliveredResult : global::be.recipe.services.core.ResponseType
	{
		public MarkAsUndeliveredResult()
		{
		}
	}
}
