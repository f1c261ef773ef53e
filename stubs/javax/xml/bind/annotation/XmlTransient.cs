// Stand-in for javax.xml.bind.annotation.XmlTransient: a field or class the binding leaves out.
using System;

namespace javax.xml.bind.annotation
{
	public interface XmlTransient { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method, Inherited = false)]
	public sealed class XmlTransientAttribute : Attribute, XmlTransient
	{
		public XmlTransientAttribute() { }
	}
}
