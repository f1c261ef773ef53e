// Stand-in for java.lang.Long: the boxed Java long.
using System;

namespace java.lang
{
	[Serializable]
	public sealed class Long : Object, java.io.Serializable.__Interface
	{
		private readonly long value;

		public Long(long value) { this.value = value; }

		public long longValue() => value;

		/// <summary>
		/// Java caches -128..127; this always allocates anew.
		/// </summary>
		public static Long valueOf(long l) => new Long(l);

		public override bool equals(object obj) => obj is Long l && l.value == value;

		public override int hashCode() => (int)(value ^ (long)((ulong)value >> 32));

		public override string toString() => value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
	}
}
