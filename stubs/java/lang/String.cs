// Stand-in for java.lang.String's IKVM helpers: Java string methods called on C# strings, with Java semantics (regex split/replaceAll, trim of control characters, UTF-8 default charset).
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace java.lang
{
	public static class String
	{
		public static string newhelper(byte[] bytes) => Encoding.UTF8.GetString(bytes);

		public static string newhelper(byte[] bytes, java.nio.charset.Charset charset) => encodingOf(charset).GetString(bytes);

		public static string valueOf(long l) => l.ToString(global::System.Globalization.CultureInfo.InvariantCulture);

		public static bool instancehelper_equals(string self, object other) => self.Equals(other);

		public static bool instancehelper_equalsIgnoreCase(string self, string other) =>
			other != null && self.Length == other.Length && string.Compare(self, other, global::System.StringComparison.OrdinalIgnoreCase) == 0;

		public static bool instancehelper_isEmpty(string self) => self.Length == 0;

		public static bool instancehelper_startsWith(string self, string prefix) => self.StartsWith(prefix, global::System.StringComparison.Ordinal);

		/// <summary>
		/// Uses the invariant culture; Java's toLowerCase() follows the default locale, so a
		/// Turkish one lowers "I" to dotless ı there.
		/// </summary>
		public static string instancehelper_toLowerCase(string self) => self.ToLowerInvariant();

		public static string instancehelper_toUpperCase(string self) => self.ToUpperInvariant();

		public static string instancehelper_replace(string self, char oldChar, char newChar) => self.Replace(oldChar, newChar);

		// Java trims every character up to and including the space, not Unicode white space.
		public static string instancehelper_trim(string self)
		{
			int start = 0, end = self.Length;
			while (start < end && self[start] <= ' ')
				start++;
			while (end > start && self[end - 1] <= ' ')
				end--;
			return start == 0 && end == self.Length ? self : self.Substring(start, end - start);
		}

		/// <summary>
		/// Bad bounds throw ArgumentOutOfRangeException here; Java throws
		/// StringIndexOutOfBoundsException.
		/// </summary>
		public static CharSequence instancehelper_subSequence(string self, int start, int end) => CharSequence.Cast(self.Substring(start, end - start));

		public static byte[] instancehelper_getBytes(string self) => Encoding.UTF8.GetBytes(self);

		public static byte[] instancehelper_getBytes(string self, java.nio.charset.Charset charset) => encodingOf(charset).GetBytes(self);

		public static string[] instancehelper_split(string self, string regex) => instancehelper_split(self, regex, 0);

		// Java's split: no captured groups in the result, no leading empty string for a zero-width match at the start,
		// at most limit parts when limit > 0, and trailing empty strings dropped when limit == 0.
		public static string[] instancehelper_split(string self, string regex, int limit)
		{
			var parts = new List<string>();
			int index = 0;
			// .NET Regex compiles the pattern: it lacks Java's possessive quantifiers, and its "."
			// matches "\r", which Java's does not.
			for (var m = new Regex(regex).Match(self); m.Success; m = m.NextMatch())
			{
				if (limit > 0 && parts.Count == limit - 1)
					break;
				if (m.Index == 0 && m.Length == 0)
					continue;
				parts.Add(self.Substring(index, m.Index - index));
				index = m.Index + m.Length;
			}
			if (index == 0 && parts.Count == 0)
				return new[] { self };
			parts.Add(self.Substring(index));
			if (limit == 0)
				while (parts.Count > 0 && parts[parts.Count - 1].Length == 0)
					parts.RemoveAt(parts.Count - 1);
			return parts.ToArray();
		}

		public static string instancehelper_replaceAll(string self, string regex, string replacement) =>
			new Regex(regex).Replace(self, netReplacement(replacement));

		// Java writes groups as $n and escapes with a backslash; .NET writes ${n} and a literal dollar as $$.
		private static string netReplacement(string replacement)
		{
			var sb = new global::System.Text.StringBuilder();
			for (int i = 0; i < replacement.Length; i++)
			{
				char c = replacement[i];
				if (c == '\\')
				{
					if (++i >= replacement.Length)
						throw new IllegalArgumentException("character to be escaped is missing");
					c = replacement[i];
					sb.Append(c == '$' ? "$$" : c.ToString());
				}
				else if (c == '$')
				{
					if (++i >= replacement.Length)
						throw new IllegalArgumentException("Illegal group reference: group index is missing");
					if (replacement[i] == '{')
					{
						int close = replacement.IndexOf('}', i);
						if (close < 0)
							throw new IllegalArgumentException("named capturing group is missing trailing '}'");
						sb.Append("${").Append(replacement, i + 1, close - i - 1).Append('}');
						i = close;
					}
					else if (char.IsDigit(replacement[i]))
					{
						// Every following digit joins the group number; Java stops once the number
						// would exceed the group count, so "$12" with one group is group 1 then
						// "2".
						int start = i;
						while (i + 1 < replacement.Length && char.IsDigit(replacement[i + 1]))
							i++;
						sb.Append("${").Append(replacement, start, i - start + 1).Append('}');
					}
					else
						throw new IllegalArgumentException("Illegal group reference");
				}
				else
					sb.Append(c);
			}
			return sb.ToString();
		}

		private static Encoding encodingOf(java.nio.charset.Charset charset) =>
			charset == null ? throw new NullPointerException("charset") : charset.getEncoding();
	}
}
