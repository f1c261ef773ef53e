// Stand-in for javax.xml.bind.annotation.XmlElementDecl: marks an ObjectFactory method that wraps a value
// in a JAXBElement of the given element name; the binding reads these to know global elements.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlElementDecl { }

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class XmlElementDeclAttribute : Attribute, XmlElementDecl
	{
		public XmlElementDeclAttribute() { }

		public XmlElementDeclAttribute(object[] definition)
		{
			var values = new AnnotationValues(definition);
			name = values.String("name");
			@namespace = values.String("namespace");
			scope = values.Type("scope");
		}

		public string name { get; set; }
		public string @namespace { get; set; }
		public Type scope { get; set; }
	}
}
