// Stand-in for java.lang.Integer: the boxed Java int with Java's parsing and comparison rules.
using System;

namespace java.lang
{
	[Serializable]
	public sealed class Integer : Object, java.io.Serializable.__Interface
	{
		public const int MAX_VALUE = int.MaxValue;
		public const int MIN_VALUE = int.MinValue;

		private readonly int value;

		public Integer(int value) { this.value = value; }

		public Integer(string s) : this(parseInt(s)) { }

		public int intValue() => value;

		/// <summary>
		/// A new object is made each time, unlike Java, which hands out cached instances for -128
		/// to 127, so reference comparisons differ.
		/// </summary>
		public static Integer valueOf(int i) => new Integer(i);

		// Java accepts an optional sign followed by decimal digits only, without surrounding blanks.
		public static int parseInt(string s)
		{
			if (s == null)
				throw new NumberFormatException("null");
			int start = s.Length > 0 && (s[0] == '-' || s[0] == '+') ? 1 : 0;
			if (s.Length == start)
				throw NumberFormatException.forInputString(s);
			for (int i = start; i < s.Length; i++)
				if (s[i] < '0' || s[i] > '9')
					throw NumberFormatException.forInputString(s);
			if (!int.TryParse(s, global::System.Globalization.NumberStyles.AllowLeadingSign, global::System.Globalization.CultureInfo.InvariantCulture, out int result))
				throw NumberFormatException.forInputString(s);
			return result;
		}

		public static int compare(int x, int y) => x < y ? -1 : (x == y ? 0 : 1);

		public int compareTo(Integer other) => compare(value, other.value);

		public static string toString(int i) => i.ToString(global::System.Globalization.CultureInfo.InvariantCulture);

		public override bool equals(object obj) => obj is Integer i && i.value == value;

		public override int hashCode() => value;

		public override string toString() => toString(value);
	}
}
