/*
 * Holds an error's message and resolution as two XML elements, written in that order. Access is by
 * field, so JAXB fills resolution straight into its field, as it has no setter here.
 */
using System;
using javax.xml.bind.annotation;

namespace be.recipe.services.core
{
	/// <summary>
	/// One localised error: the message and how to resolve it.
	/// </summary>
	[XmlType(Name="recipeError", PropOrder=new string[] { "message", "resolution" })]
	[XmlAccessorType(global::javax.xml.bind.annotation.XmlAccessType.FIELD)]
	public class RecipeError : global::java.lang.Object
	{
		protected internal string message;

		protected internal string resolution;

		public RecipeError()
		{
		}

		public virtual string getMessage()
		{
			return message;
		}

		public virtual void setMessage(string value)
		{
			message = value;
		}

		public virtual string getResolution()
		{
			return resolution;
		}
	}
}
