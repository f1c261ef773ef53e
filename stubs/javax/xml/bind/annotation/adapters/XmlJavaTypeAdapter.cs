// Stand-in for javax.xml.bind.annotation.adapters.XmlJavaTypeAdapter: names the XmlAdapter class the
// binding runs a field's value through.
using System;

namespace javax.xml.bind.annotation.adapters
{
	public interface XmlJavaTypeAdapter { }

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Parameter)]
	public sealed class XmlJavaTypeAdapterAttribute : Attribute, XmlJavaTypeAdapter
	{
		/// <summary>
		/// Leaves value and type null; Java's annotation requires value and defaults type to
		/// XmlJavaTypeAdapter.DEFAULT.class.
		/// </summary>
		public XmlJavaTypeAdapterAttribute() { }

		public XmlJavaTypeAdapterAttribute(Type value) { this.value = value; }

		public XmlJavaTypeAdapterAttribute(object[] definition)
		{
			var values = new AnnotationValues(definition);
			value = values.Type("value");
			type = values.Type("type");
		}

		public Type value { get; set; }
		public Type type { get; set; }
	}
}
