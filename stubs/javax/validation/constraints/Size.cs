// Stand-in for the javax.validation.constraints.Size annotation: interface plus attribute.
using System;
using IKVM.Attributes;

namespace javax.validation.constraints
{
	/// <summary>
	/// Java's Size also has groups and payload elements; this one lacks them.
	/// </summary>
	public interface Size : java.lang.annotation.Annotation
	{
		[AnnotationDefault("{javax.validation.constraints.Size.message}")]
		string message();

		[AnnotationDefault(0)]
		int min();

		[AnnotationDefault(int.MaxValue)]
		int max();
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
	public sealed class SizeAttribute : ikvm.@internal.AnnotationAttributeBase, Size
	{
		public SizeAttribute() : base(typeof(Size)) { }

		public SizeAttribute(object[] definition) : this() { setDefinition(definition); }

		public string message
		{
			get => ((Size)this).message();
			set => setValue("message", value);
		}

		public int min
		{
			get => ((Size)this).min();
			set => setValue("min", value);
		}

		public int max
		{
			get => ((Size)this).max();
			set => setValue("max", value);
		}

		string Size.message() => (string)getValue("message");

		int Size.min() => Convert.ToInt32(getValue("min"));

		int Size.max() => Convert.ToInt32(getValue("max"));
	}
}
