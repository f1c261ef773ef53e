// Stand-in for javax.xml.bind.annotation.XmlElement: the annotation interface and its attribute, written
// with Java or .NET named values (name/Name, required/Required, type/Type, namespace), named constructor
// arguments (Name:, IsNullable:, Required:) or IKVM's encoded form.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlElement { }

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Parameter)]
	public sealed class XmlElementAttribute : Attribute, XmlElement
	{
		public XmlElementAttribute() { }

		public XmlElementAttribute(string Name = null, bool IsNullable = false, bool Required = false)
		{
			name = Name;
			nillable = IsNullable;
			required = Required;
		}

		public XmlElementAttribute(object[] definition)
		{
			var values = new AnnotationValues(definition);
			name = values.String("name");
			@namespace = values.String("namespace");
			required = values.Bool("required");
			nillable = values.Bool("nillable");
			type = values.Type("type");
		}

		public string name { get; set; }
		public string Name { get => name; set => name = value; }
		public string @namespace { get; set; }
		public bool required { get; set; }
		public bool Required { get => required; set => required = value; }
		public bool nillable { get; set; }
		public Type type { get; set; }
		public Type Type { get => type; set => type = value; }
	}
}
