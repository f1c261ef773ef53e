// Stand-in for javax.xml.bind.annotation.XmlRootElement: the annotation interface and its attribute
// (element name and namespace; namespace written as namespace, Namespace or namespace_).
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlRootElement { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
	public sealed class XmlRootElementAttribute : Attribute, XmlRootElement
	{
		public XmlRootElementAttribute() { }

		public XmlRootElementAttribute(object[] definition)
		{
			var values = new AnnotationValues(definition);
			name = values.String("name");
			@namespace = values.String("namespace");
		}

		public string name { get; set; }
		public string @namespace { get; set; }
		public string Namespace { get => @namespace; set => @namespace = value; }
		public string namespace_ { get => @namespace; set => @namespace = value; }
	}
}
