// Stand-in for java.lang.Boolean: the boxed Java boolean with its shared TRUE/FALSE instances.
using System;

namespace java.lang
{
	[Serializable]
	public sealed class Boolean : Object, java.io.Serializable.__Interface
	{
		public static readonly Boolean TRUE = new Boolean(true);
		public static readonly Boolean FALSE = new Boolean(false);

		private readonly bool value;

		public Boolean(bool value) { this.value = value; }

		public bool booleanValue() => value;

		public static Boolean valueOf(bool b) => b ? TRUE : FALSE;

		public static Boolean valueOf(string s) => parseBoolean(s) ? TRUE : FALSE;

		public static bool parseBoolean(string s) => s != null && string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);

		public override bool equals(object obj) => obj is Boolean b && b.value == value;

		public override int hashCode() => value ? 1231 : 1237;

		public override string toString() => value ? "true" : "false";
	}
}
