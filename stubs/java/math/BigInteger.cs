// Stand-in for java.math.BigInteger, over System.Numerics.BigInteger.
using System.Globalization;
using Big = System.Numerics.BigInteger;

namespace java.math
{
	public class BigInteger : java.lang.Object
	{
		public static readonly BigInteger ZERO = new BigInteger(Big.Zero);

		private readonly Big value;

		private BigInteger(Big value) { this.value = value; }

		public BigInteger(string val)
		{
			if (val == null)
				throw new java.lang.NullPointerException();
			var digits = val.StartsWith("+") || val.StartsWith("-") ? val.Substring(1) : val;
			// Only ASCII digits pass, unlike Java; a lone sign gets "For input string" where Java
			// says "Zero length BigInteger".
			if (digits.Length == 0 || !IsDigits(digits))
				throw new java.lang.NumberFormatException(val.Length == 0 ? "Zero length BigInteger" : "For input string: \"" + val + "\"");
			value = Big.Parse(val.StartsWith("+") ? digits : val, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture);
		}

		private static bool IsDigits(string s)
		{
			foreach (var c in s)
				if (c < '0' || c > '9')
					return false;
			return true;
		}

		public static BigInteger valueOf(long val) => val == 0 ? ZERO : new BigInteger(new Big(val));

		// Java's mod is never negative and wants a positive modulus.
		public virtual BigInteger mod(BigInteger m)
		{
			if (m.value.Sign <= 0)
				throw new System.ArithmeticException("BigInteger: modulus not positive");
			var r = Big.Remainder(value, m.value);
			return new BigInteger(r.Sign < 0 ? r + m.value : r);
		}

		public virtual BigInteger divide(BigInteger val)
		{
			if (val.value.IsZero)
				throw new System.ArithmeticException("BigInteger divide by zero");
			return new BigInteger(Big.Divide(value, val.value));
		}

		// Java keeps the low 32 bits.
		public virtual int intValue() => (int)(uint)(value & uint.MaxValue);

		public override bool equals(object x) => x is BigInteger b && b.value == value;

		/// <summary>
		/// Not Java's value, which hashes the magnitude's 32-bit words.
		/// </summary>
		public override int hashCode() => value.GetHashCode();

		public override string toString() => value.ToString(CultureInfo.InvariantCulture);
	}
}
