using IKVM.Attributes;

namespace be.recipe.api.constraints
{
	public partial interface SSIN
	{
		/// <summary>
		/// Accepts a missing value (NotNull checks that) and otherwise a valid national number:
		/// 11 digits with its modulo-97 check and a valid birth date.
		/// </summary>
		[Signature("Ljava/lang/Object;Ljavax/validation/ConstraintValidator<Lbe/recipe/api/constraints/SSIN;Ljava/lang/Object;>;")]
		public class Validator : java.lang.Object, javax.validation.ConstraintValidator
		{
			public Validator()
			{
			}

			public virtual bool isValid(object value, javax.validation.ConstraintValidatorContext context)
			{
				return value == null || be.business.connector.projects.common.utils.INSZUtils.isValidINSZ(value.ToString());
			}

			public virtual void initialize(java.lang.annotation.Annotation constraintAnnotation)
			{
				javax.validation.ConstraintValidator.__DefaultMethods.initialize(this, constraintAnnotation);
			}
		}
	}
}
