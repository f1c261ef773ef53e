// Stand-in for javax.validation.ConstraintValidator (erased): the contract of a constraint's validator; __DefaultMethods holds the interface's default initialize.
namespace javax.validation
{
	public interface ConstraintValidator
	{
		void initialize(java.lang.annotation.Annotation constraintAnnotation);

		bool isValid(object value, ConstraintValidatorContext context);

		public static class __DefaultMethods
		{
			// The default does nothing with the annotation.
			public static void initialize(ConstraintValidator self, java.lang.annotation.Annotation constraintAnnotation) { }
		}
	}

	// Stand-in for javax.validation.ConstraintValidatorContext: handed to isValid; the validators here only receive it.
	public interface ConstraintValidatorContext
	{
	}
}
