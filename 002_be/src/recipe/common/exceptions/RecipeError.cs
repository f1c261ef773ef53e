using System;

namespace be.recipe.common.exceptions
{
	/// <summary>
	/// One localised error text, as RecipeExceptionFactory looks it up in the RecipeErrors bundle.
	/// </summary>
	[Serializable]
	public class RecipeError : global::java.lang.Exception
	{
		public RecipeError(string message) : base(message)
		{
		}
	}
}
