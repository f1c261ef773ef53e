// Stand-in for javax.xml.bind.annotation.XmlRegistry: marks an ObjectFactory class whose XmlElementDecl
// methods declare global elements.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlRegistry { }

	[AttributeUsage(AttributeTargets.Class, Inherited = false)]
	public sealed class XmlRegistryAttribute : Attribute, XmlRegistry
	{
		public XmlRegistryAttribute() { }

		public XmlRegistryAttribute(object[] definition) { }
	}
}
