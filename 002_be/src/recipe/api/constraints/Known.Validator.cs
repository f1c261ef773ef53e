using IKVM.Attributes;

namespace be.recipe.api.constraints
{
	public partial interface Known
	{
		/// <summary>
		/// Checks that a value is known to the service; one is given per value class to the
		/// RoutingValidator.
		/// </summary>
		[Implements(new string[] { "javax.validation.ConstraintValidator" })]
		[Signature("Ljava/lang/Object;Ljavax/validation/ConstraintValidator<Lbe/recipe/api/constraints/Known;Ljava/lang/Object;>;")]
		public interface Validator : javax.validation.ConstraintValidator
		{
		}
	}
}
