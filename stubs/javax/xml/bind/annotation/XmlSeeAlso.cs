// Stand-in for javax.xml.bind.annotation.XmlSeeAlso: further classes a context built from this class knows.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlSeeAlso { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class XmlSeeAlsoAttribute : Attribute, XmlSeeAlso
	{
		public XmlSeeAlsoAttribute(Type[] value) { this.value = value; }

		public Type[] value { get; }
	}
}
