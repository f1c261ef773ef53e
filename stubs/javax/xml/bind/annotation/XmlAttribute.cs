// Stand-in for javax.xml.bind.annotation.XmlAttribute: binds a field to an XML attribute. Only the
// attribute class XmlAttributeAttribute is an attribute, so [XmlAttribute(...)] finds it.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlAttribute { }

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class XmlAttributeAttribute : Attribute, XmlAttribute
	{
		public XmlAttributeAttribute() { }

		public XmlAttributeAttribute(object[] definition)
		{
			var values = new AnnotationValues(definition);
			name = values.String("name");
			@namespace = values.String("namespace");
			required = values.Bool("required");
		}

		public string name { get; set; }
		public string Name { get => name; set => name = value; }
		public string @namespace { get; set; }
		public bool required { get; set; }
		public bool Required { get => required; set => required = value; }
	}
}
