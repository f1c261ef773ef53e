// Stand-in for javax.xml.bind.annotation.XmlType: the annotation interface and its attribute (type name,
// namespace and the order of the elements), in every shape the code writes it.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlType { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, Inherited = false)]
	public sealed class XmlTypeAttribute : Attribute, XmlType
	{
		public XmlTypeAttribute() { }

		public XmlTypeAttribute(string Name = null, string[] PropOrder = null)
		{
			name = Name;
			propOrder = PropOrder;
		}

		public XmlTypeAttribute(object[] definition)
		{
			var values = new AnnotationValues(definition);
			name = values.String("name");
			@namespace = values.String("namespace");
			propOrder = values.Strings("propOrder");
		}

		public string name { get; set; }
		public string Name { get => name; set => name = value; }
		public string @namespace { get; set; }
		public string[] propOrder { get; set; }
		public string[] PropOrder { get => propOrder; set => propOrder = value; }
	}
}
