/*
 * Wraps a list of ValidationWarning entries in the executor namespace, bound field-wise to
 * repeated validationWarning elements.
 */
using javax.xml.bind.annotation;

namespace be.recipe.services.executor
{
	[XmlAccessorType(XmlAccessType.__Enum.FIELD), XmlRootElement(@namespace = "http:/services.recipe.be/executor"), XmlType(name = "validationWarnings", propOrder = new string[] { "validationWarning" })]
	public class ValidationWarnings
	{
		[global::IKVM.Attributes.Signature("Ljava/util/List<Lbe/recipe/services/executor/ValidationWarning;>;")]
		[XmlElement(required = true)]
		protected internal global::java.util.List validationWarning;

		// Plural alias that delegates to getValidationWarning, so both names return the same list
		// instance.
		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/executor/ValidationWarning;>;")]
		public virtual global::java.util.List getValidationWarnings()
		{
			return getValidationWarning();
		}

		[global::IKVM.Attributes.Signature("()Ljava/util/List<Lbe/recipe/services/executor/ValidationWarning;>;")]
		public virtual global::java.util.List getValidationWarning()
		{
			// Creates an empty ArrayList on first access, so callers never get null. There is no
			// setter; items are added by changing the returned live list.
			if (validationWarning == null)
			{
				validationWarning = new global::java.util.ArrayList();
			}
			return validationWarning;
		}
	}
}
