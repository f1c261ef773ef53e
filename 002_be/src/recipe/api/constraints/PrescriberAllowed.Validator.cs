using IKVM.Attributes;

namespace be.recipe.api.constraints
{
	public partial interface PrescriberAllowed
	{
		/// <summary>
		/// Checks that the prescriber may prescribe medication; the check needs the prescriber's
		/// permissions, so it is given by whoever holds them.
		/// </summary>
		[Implements(new string[] { "javax.validation.ConstraintValidator" })]
		[Signature("Ljava/lang/Object;Ljavax/validation/ConstraintValidator<Lbe/recipe/api/constraints/PrescriberAllowed;Ljava/lang/Object;>;")]
		public interface Validator : javax.validation.ConstraintValidator
		{
		}
	}
}
