using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	/// <summary>
	/// Emergency access claimed by the executor when no therapeutic relation can be checked: the
	/// reason, and a free text for OTHER_REASON.
	/// </summary>
	[XmlType(Name="breakTheGlass", PropOrder=new string[] { "reasonBreakTheGlass", "otherReasonBreakTheGlass" })]
	[XmlRootElement(Namespace="http:/services.recipe.be/executor")]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class BreakTheGlass : global::java.lang.Object
	{
		[XmlSchemaType(Name="string")]
		[XmlElement(Required=true)]
		protected internal ReasonBreakTheGlass reasonBreakTheGlass;

		protected internal string otherReasonBreakTheGlass;

		public BreakTheGlass()
		{
		}

		public virtual void setReasonBreakTheGlass(ReasonBreakTheGlass value)
		{
			reasonBreakTheGlass = value;
		}

		public virtual void setOtherReasonBreakTheGlass(string value)
		{
			otherReasonBreakTheGlass = value;
		}
	}
}
