using System;

namespace be.recipe.common.exceptions
{
	/// <summary>
	/// Fault of the recipe services. It carries the error code and the message in every supported
	/// language as its fault info; it is null when the exception only wraps another cause.
	/// </summary>
	[Serializable]
	public class RecipeException : global::java.lang.Exception
	{
		private RecipeExceptionDetails faultInfo;

		public RecipeException(string message, RecipeExceptionDetails faultInfo) : base(message)
		{
			this.faultInfo = faultInfo;
		}

		public RecipeException(string message, global::System.Exception cause) : base(message, cause)
		{
		}

		public virtual RecipeExceptionDetails getFaultInfo()
		{
			return faultInfo;
		}
	}
}
