/*
 * Binds one validation warning in the executor namespace: a rule identifier, its message and a
 * severity string, written in the order given by propOrder. Fields are bound directly, so the
 * setters store values without checks.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlRootElement(@namespace = "http:/services.recipe.be/executor"), XmlType(name = "validationWarning", propOrder = new string[] { "ruleId", "ruleMessage", "severity" })]
	public class ValidationWarning
	{
		[XmlElement(required = true)]
		protected internal RuleId ruleId;

		[XmlElement(required = true)]
		protected internal RuleMessage ruleMessage;

		// Severity is free text; required = true marks the element mandatory in the schema, but
		// the setter does not check for null.
		[XmlElement(required = true)]
		protected internal string severity;

		public virtual void setRuleId(RuleId value)
		{
			ruleId = value;
		}

		public virtual void setRuleMessage(RuleMessage value)
		{
			ruleMessage = value;
		}

		public virtual void setSeverity(string value)
		{
			severity = value;
		}

		public virtual RuleId getRuleId()
		{
			return ruleId;
		}

		public virtual RuleMessage getRuleMessage()
		{
			return ruleMessage;
		}

		public virtual string getSeverity()
		{
			return severity;
		}
	}
}
