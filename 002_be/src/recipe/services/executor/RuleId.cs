using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Identifier of the rule a validation warning reports.
	/// </summary>
	[XmlType(Name="ruleId", PropOrder=new string[] { })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RuleId : global::java.lang.Object
	{
		public RuleId()
		{
		}
	}
}
