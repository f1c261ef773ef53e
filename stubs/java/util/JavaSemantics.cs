// Helpers shared by the java.util stand-ins: Java's equals/hashCode/toString/compareTo for any element.
using System;

namespace java.util
{
	internal static class JavaSemantics
	{
		internal static bool Eq(object a, object b) => a == null ? b == null : a.Equals(b);

		internal static int HashCode(object o)
		{
			switch (o)
			{
				case null: return 0;
				case string s:
					int h = 0;
					foreach (char c in s)
						h = 31 * h + c;
					return h;
				case bool b: return b ? 1231 : 1237;
				case int i: return i;
				case long l: return (int)(l ^ (long)((ulong)l >> 32));
				case short sh: return sh;
				case sbyte sb: return sb;
				case byte by: return (sbyte)by;
				case char ch: return ch;
				// Types such as double and float take .NET's GetHashCode, which need not equal
				// Java's hashCode.
				default: return o.GetHashCode();
			}
		}

		internal static string ToString(object o) => o == null ? "null" : java.lang.Object.instancehelper_toString(o);

		// Natural ordering (Comparable): strings compare by UTF-16 code units like String.compareTo.
		internal static int CompareNatural(object a, object b)
		{
			if (a == null || b == null)
				throw new java.lang.NullPointerException();
			if (a is string sa && b is string sb)
				return string.CompareOrdinal(sa, sb);
			// A boxed int against a long throws ArgumentException here, where Java throws
			// ClassCastException.
			if (a is IComparable ca)
				return ca.CompareTo(b);
			var compareTo = a.GetType().GetMethod("compareTo", new[] { b.GetType() }) ?? a.GetType().GetMethod("compareTo", new[] { typeof(object) });
			if (compareTo == null)
				throw new InvalidCastException(a.GetType().FullName + " cannot be compared");
			return (int)compareTo.Invoke(a, new[] { b });
		}

		internal static int Compare(Comparator comparator, object a, object b) => comparator == null ? CompareNatural(a, b) : comparator.compare(a, b);

		internal sealed class ComparatorAdapter : System.Collections.Generic.IComparer<object>
		{
			private readonly Comparator comparator;

			internal ComparatorAdapter(Comparator comparator) { this.comparator = comparator; }

			public int Compare(object x, object y) => JavaSemantics.Compare(comparator, x, y);
		}
	}
}
