// Stand-in for IKVM's metadata attributes (IKVM.Attributes): they only record what the Java class file said.
using System;

namespace IKVM.Attributes
{
	[Flags]
	public enum Modifiers : ushort
	{
		Public = 0x0001, Private = 0x0002, Protected = 0x0004, Static = 0x0008, Final = 0x0010,
		Super = 0x0020, Synchronized = 0x0020, Volatile = 0x0040, Bridge = 0x0040, Transient = 0x0080,
		VarArgs = 0x0080, Native = 0x0100, Interface = 0x0200, Abstract = 0x0400, Strictfp = 0x0800,
		Synthetic = 0x1000, Annotation = 0x2000, Enum = 0x4000, Mandated = 0x8000
	}

	[Flags]
	public enum HideFromJavaFlags { All = -1, None = 0, Code = 1, Reflection = 2, StackWalk = 4, StackTrace = 8 }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ModifiersAttribute : Attribute
	{
		public ModifiersAttribute(Modifiers modifiers) { this.modifiers = modifiers; }
		public readonly Modifiers modifiers;
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class LineNumberTableAttribute : Attribute
	{
		public LineNumberTableAttribute(int line) { }
		public LineNumberTableAttribute(ushort line) { }
		public LineNumberTableAttribute(byte[] table) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SignatureAttribute : Attribute
	{
		public SignatureAttribute(string signature) { Signature = signature; }
		public string Signature { get; }
	}

	/// <summary>
	/// Both constructors drop their argument in this stub, unlike IKVM's HideFromJavaAttribute,
	/// which keeps the flags for the runtime to read.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class HideFromJavaAttribute : Attribute
	{
		public HideFromJavaAttribute() { }
		public HideFromJavaAttribute(HideFromJavaFlags flags) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ImplementsAttribute : Attribute
	{
		public ImplementsAttribute(string[] interfaces) { }
		public ImplementsAttribute(string iface) { }
		public ImplementsAttribute(Type iface) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class EnclosingMethodAttribute : Attribute
	{
		public EnclosingMethodAttribute(string className, string methodName, string methodSig) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ThrowsAttribute : Attribute
	{
		public ThrowsAttribute(params string[] classes) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class InnerClassAttribute : Attribute
	{
		public InnerClassAttribute(string innerClassName, Modifiers modifiers) { }
		public InnerClassAttribute(string innerClassName, int modifiers) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class RuntimeVisibleTypeAnnotationsAttribute : Attribute
	{
		public RuntimeVisibleTypeAnnotationsAttribute(byte[] data) { }
	}

	/// <summary>
	/// The file name is dropped in this stub, whereas IKVM's SourceFileAttribute keeps it and
	/// exposes it as SourceFile.
	/// </summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class SourceFileAttribute : Attribute
	{
		public SourceFileAttribute(string file) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ConstantPoolAttribute : Attribute
	{
		public ConstantPoolAttribute(object[] constantPool) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class AnnotationDefaultAttribute : Attribute
	{
		public AnnotationDefaultAttribute(object defaultValue) { this.defaultValue = defaultValue; }
		public readonly object defaultValue;
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class AnnotationAttributeAttribute : Attribute
	{
		public AnnotationAttributeAttribute(string attributeType) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class NonNestedOuterClassAttribute : Attribute
	{
		public NonNestedOuterClassAttribute(string name) { }
	}

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class NonNestedInnerClassAttribute : Attribute
	{
		public NonNestedInnerClassAttribute(string name) { }
	}
}
