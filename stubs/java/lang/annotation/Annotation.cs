// Stand-in for java.lang.annotation: the Annotation interface, the ElementType/RetentionPolicy constants (enums, so they
// can be attribute arguments) and the meta-annotations @Target, @Retention, @Documented, @Inherited as attribute classes.
using System;

namespace java.lang.annotation
{
	public interface Annotation
	{
	}

	/// <summary>
	/// Only TYPE and FIELD, at Java's ordinals 0 and 1; METHOD, PARAMETER and the rest are absent.
	/// </summary>
	public enum ElementType
	{
		TYPE,
		FIELD,
	}

	public enum RetentionPolicy
	{
		/// <summary>
		/// Only RUNTIME, at Java's ordinal 2; SOURCE and CLASS are absent.
		/// </summary>
		RUNTIME = 2,
	}

	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class TargetAttribute : Attribute
	{
		public TargetAttribute(ElementType[] value) { this.value = value; }

		public TargetAttribute(object[] definition) { value = (ElementType[])ikvm.@internal.AnnotationAttributeBase.decode(definition, "value", typeof(ElementType[])) ?? new ElementType[0]; }

		public readonly ElementType[] value;
	}

	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class RetentionAttribute : Attribute
	{
		public RetentionAttribute(RetentionPolicy value) { this.value = value; }

		public RetentionAttribute(object[] definition) { value = (RetentionPolicy)ikvm.@internal.AnnotationAttributeBase.decode(definition, "value", typeof(RetentionPolicy)); }

		public readonly RetentionPolicy value;
	}

	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class DocumentedAttribute : Attribute
	{
		public DocumentedAttribute() { }

		public DocumentedAttribute(object[] definition) { }
	}

	[AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class)]
	public sealed class InheritedAttribute : Attribute
	{
		public InheritedAttribute() { }

		public InheritedAttribute(object[] definition) { }
	}
}
