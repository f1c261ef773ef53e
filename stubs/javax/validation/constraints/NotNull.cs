// Stand-in for the javax.validation.constraints.NotNull annotation: interface plus attribute.
using System;
using IKVM.Attributes;

namespace javax.validation.constraints
{
	/// <summary>
	/// Java's NotNull also has groups and payload; this one has only message.
	/// </summary>
	public interface NotNull : java.lang.annotation.Annotation
	{
		[AnnotationDefault("{javax.validation.constraints.NotNull.message}")]
		string message();
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
	public sealed class NotNullAttribute : ikvm.@internal.AnnotationAttributeBase, NotNull
	{
		public NotNullAttribute() : base(typeof(NotNull)) { }

		public NotNullAttribute(object[] definition) : this() { setDefinition(definition); }

		public string message
		{
			get => ((NotNull)this).message();
			set => setValue("message", value);
		}

		string NotNull.message() => (string)getValue("message");
	}
}
