using IKVM.Attributes;

namespace be.recipe.api.patient.constraints
{
	public partial interface CompatibleWithReservation
	{
		/// <summary>
		/// Checks a vision request against the reservation of its prescription; the reservation
		/// is known to the service, so the check is given by whoever can look it up.
		/// </summary>
		[Implements(new string[] { "javax.validation.ConstraintValidator" })]
		[Signature("Ljava/lang/Object;Ljavax/validation/ConstraintValidator<Lbe/recipe/api/patient/constraints/CompatibleWithReservation;Lbe/recipe/api/patient/PutVisionExecutors$Request;>;")]
		public interface Validator : javax.validation.ConstraintValidator
		{
		}
	}
}
