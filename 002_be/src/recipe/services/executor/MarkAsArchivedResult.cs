using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Result of markAsArchived; the status from ResponseType is all it carries.
	/// </summary>
	[XmlType(Name="markAsArchivedResult", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MarkAsArchivedResult : global::be.recipe.services.core.ResponseType
	{
		public MarkAsArchivedResult()
		{
		}
	}
}
