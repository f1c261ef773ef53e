// Stand-in for the javax.validation.constraints.Min and Max annotations: interface plus attribute.
using System;
using IKVM.Attributes;

namespace javax.validation.constraints
{
	/// <summary>
	/// Unlike javax.validation's Min and Max, these have no groups or payload elements.
	/// </summary>
	public interface Min : java.lang.annotation.Annotation
	{
		[AnnotationDefault("{javax.validation.constraints.Min.message}")]
		string message();

		long value();
	}

	public interface Max : java.lang.annotation.Annotation
	{
		[AnnotationDefault("{javax.validation.constraints.Max.message}")]
		string message();

		long value();
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
	public sealed class MinAttribute : ikvm.@internal.AnnotationAttributeBase, Min
	{
		public MinAttribute(long value) : base(typeof(Min)) { setValue("value", value); }

		public MinAttribute(object[] definition) : base(typeof(Min)) { setDefinition(definition); }

		public string message
		{
			get => ((Min)this).message();
			set => setValue("message", value);
		}

		string Min.message() => (string)getValue("message");

		long Min.value() => Convert.ToInt64(getValue("value"));
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
	public sealed class MaxAttribute : ikvm.@internal.AnnotationAttributeBase, Max
	{
		public MaxAttribute(long value) : base(typeof(Max)) { setValue("value", value); }

		public MaxAttribute(object[] definition) : base(typeof(Max)) { setDefinition(definition); }

		public string message
		{
			get => ((Max)this).message();
			set => setValue("message", value);
		}

		string Max.message() => (string)getValue("message");

		long Max.value() => Convert.ToInt64(getValue("value"));
	}

}
