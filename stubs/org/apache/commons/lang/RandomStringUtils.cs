// Stand-in for org.apache.commons.lang.RandomStringUtils: random strings of ASCII letters and/or digits.
using System;

namespace org.apache.commons.lang
{
	public class RandomStringUtils : java.lang.Object
	{
		private static readonly Random random0 = new Random();

		// With neither letters nor digits asked for, commons-lang draws from all characters; here from printable ASCII.
		public static string random(int count, bool letters, bool numbers)
		{
			if (count == 0)
				return "";
			if (count < 0)
				throw new java.lang.IllegalArgumentException("Requested random string length " + count + " is less than 0.");
			string pool = (letters ? "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz" : "") + (numbers ? "0123456789" : "");
			if (pool.Length == 0)
				for (char c = ' '; c <= '~'; c++)
					pool += c;
			var chars = new char[count];
			lock (random0)
				for (int i = 0; i < count; i++)
					chars[i] = pool[random0.Next(pool.Length)];
			return new string(chars);
		}
	}
}
