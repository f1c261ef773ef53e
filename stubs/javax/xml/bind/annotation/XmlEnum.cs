// Stand-in for javax.xml.bind.annotation.XmlEnum and XmlEnumValue: an enum class bound to XML text, and
// the text of one constant (read from the constant's static field).
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlEnum { }

	public interface XmlEnumValue { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Enum, Inherited = false)]
	public sealed class XmlEnumAttribute : Attribute, XmlEnum
	{
		public XmlEnumAttribute() { }

		public XmlEnumAttribute(object[] definition) { }
	}

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class XmlEnumValueAttribute : Attribute, XmlEnumValue
	{
		public XmlEnumValueAttribute(string value) { this.value = value; }

		public string value { get; }
	}
}
