// Stand-in for java.lang.Deprecated, applied as the attribute [java.lang.Deprecated] (optionally with IKVM's encoded form).
using System;

namespace java.lang
{
	[AttributeUsage(AttributeTargets.All)]
	public sealed class DeprecatedAttribute : Attribute
	{
		public DeprecatedAttribute() { }

		public DeprecatedAttribute(object[] definition) { }
	}
}
