// Stand-in for javax.xml.bind.annotation.XmlSchemaType: the XML Schema type a field is written as
// ("date" writes a Calendar without its time).
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlSchemaType { }

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class XmlSchemaTypeAttribute : Attribute, XmlSchemaType
	{
		public XmlSchemaTypeAttribute() { }

		public XmlSchemaTypeAttribute(object[] definition)
		{
			var values = new AnnotationValues(definition);
			name = values.String("name");
		}

		public string name { get; set; }
		public string Name { get => name; set => name = value; }
	}
}
