using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// A text message of the executor service.
	/// </summary>
	[XmlType(Name="messageText", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class MessageText : global::java.lang.Object
	{
		public MessageText()
		{
		}
	}
}
