// Stand-in for the javax.validation.Constraint and javax.validation.Valid annotations: the meta-annotation naming a constraint's validators, and the cascade marker.
using System;

namespace javax.validation
{
	public interface Constraint : java.lang.annotation.Annotation
	{
		java.lang.Class[] validatedBy();
	}

	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class ConstraintAttribute : ikvm.@internal.AnnotationAttributeBase, Constraint
	{
		public ConstraintAttribute() : base(typeof(Constraint)) { }

		public ConstraintAttribute(object[] definition) : this() { setDefinition(definition); }

		public Type[] validatedBy
		{
			// A null validatedBy reads as an empty array here; in Java the element is required.
			get => Array.ConvertAll(((Constraint)this).validatedBy() ?? new java.lang.Class[0], c => (Type)c);
			set => setValue("validatedBy", value);
		}

		java.lang.Class[] Constraint.validatedBy() => (java.lang.Class[])getValue("validatedBy");
	}

	public interface Valid : java.lang.annotation.Annotation
	{
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
	public sealed class ValidAttribute : ikvm.@internal.AnnotationAttributeBase, Valid
	{
		public ValidAttribute() : base(typeof(Valid)) { }

		public ValidAttribute(object[] definition) : this() { setDefinition(definition); }
	}
}
