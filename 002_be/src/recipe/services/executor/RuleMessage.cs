using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Message of the rule a validation warning reports.
	/// </summary>
	[XmlType(Name="ruleMessage", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RuleMessage : global::java.lang.Object
	{
		public RuleMessage()
		{
		}
	}
}
