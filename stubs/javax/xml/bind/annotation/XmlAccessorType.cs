// Stand-in for javax.xml.bind.annotation.XmlAccessorType: the annotation interface and its attribute,
// taking the access type as __Enum, as its name ("FIELD") or in IKVM's encoded form.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlAccessorType { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = true)]
	public sealed class XmlAccessorTypeAttribute : Attribute, XmlAccessorType
	{
		public XmlAccessorTypeAttribute() { value = XmlAccessType.__Enum.PUBLIC_MEMBER; }

		public XmlAccessorTypeAttribute(XmlAccessType.__Enum value) { this.value = value; }

		public XmlAccessorTypeAttribute(string value) { this.value = (XmlAccessType.__Enum)Enum.Parse(typeof(XmlAccessType.__Enum), value); }

		public XmlAccessorTypeAttribute(object[] definition)
			: this(new AnnotationValues(definition).String("value") ?? "PUBLIC_MEMBER") { }

		public XmlAccessType.__Enum value { get; set; }
	}
}
