// Stand-in for javax.xml.bind.annotation.XmlValue: binds a field to the text content of the element.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlValue { }

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
	public sealed class XmlValueAttribute : Attribute, XmlValue
	{
		public XmlValueAttribute(object[] definition) { }
	}
}
