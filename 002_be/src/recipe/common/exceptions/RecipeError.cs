using System;

namespace be.recipe.common.exceptions
{
	/// <summary>
	/// One localised error text, as RecipeExceptionFactory looks it up in the RecipeErrors bundle.
	/// </summary>
	[Serializable]
	public class RecipeError : global::java.lang.Exception
	{
		private const long serialVersionUID = 1L;

		public RecipeError(string message) : base(message)
		{
		}
	}
}
