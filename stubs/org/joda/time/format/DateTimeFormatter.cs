// Stand-in for org.joda.time.format.DateTimeFormatter: prints and parses by a Joda pattern (y M d H h a m s S Z and 'literals'), strictly over the whole text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace org.joda.time.format
{
	public class DateTimeFormatter : java.lang.Object
	{
		private readonly struct Token
		{
			internal readonly char letter;
			internal readonly int count;
			internal readonly string literal;

			internal Token(char letter, int count, string literal)
			{
				this.letter = letter;
				this.count = count;
				this.literal = literal;
			}

			internal bool numeric => literal == null && (letter != 'M' || count < 3) && letter != 'a' && letter != 'Z';
		}

		/// <summary>
		/// Month names are always English here, whereas Joda's formatters use the default locale
		/// unless given another.
		/// </summary>
		private static readonly string[] months = CultureInfo.InvariantCulture.DateTimeFormat.MonthNames;
		private static readonly string[] shortMonths = CultureInfo.InvariantCulture.DateTimeFormat.AbbreviatedMonthNames;

		private readonly List<Token> tokens = new List<Token>();
		private readonly string zeroOffsetText;

		// zeroOffsetText: what an offset of zero prints as ("Z" in the ISO formatters, "+00:00" from a pattern).
		internal DateTimeFormatter(string pattern, string zeroOffsetText = null)
		{
			if (pattern == null)
				throw new java.lang.IllegalArgumentException("Invalid pattern specification");
			this.zeroOffsetText = zeroOffsetText;
			for (int i = 0; i < pattern.Length; )
			{
				char c = pattern[i];
				if (c == '\'')
				{
					var sb = new StringBuilder();
					int j = i + 1;
					for (; j < pattern.Length; j++)
					{
						if (pattern[j] == '\'')
						{
							if (j + 1 < pattern.Length && pattern[j + 1] == '\'')
							{
								sb.Append('\'');
								j++;
								continue;
							}
							break;
						}
						sb.Append(pattern[j]);
					}
					tokens.Add(new Token('\0', 0, j == i + 1 ? "'" : sb.ToString()));
					i = j + 1;
				}
				else if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
				{
					int n = 1;
					while (i + n < pattern.Length && pattern[i + n] == c)
						n++;
					// Only these letters are accepted; Joda's other pattern letters, such as E, D,
					// k or z, are rejected here though Joda accepts them.
					if ("yYMdHhamsSZ".IndexOf(c) < 0)
						throw new java.lang.IllegalArgumentException("Illegal pattern component: " + new string(c, n));
					tokens.Add(new Token(c == 'Y' ? 'y' : c, n, null));
					i += n;
				}
				else
				{
					tokens.Add(new Token('\0', 0, c.ToString()));
					i++;
				}
			}
		}

		public virtual string print(DateTime instant)
		{
			var v = instant.value;
			return print(v.DateTime, v.Offset);
		}

		internal string print(LocalDate date) => print(date.date, null);

		private string print(System.DateTime t, TimeSpan? offset)
		{
			var sb = new StringBuilder();
			foreach (var token in tokens)
			{
				if (token.literal != null)
				{
					sb.Append(token.literal);
					continue;
				}
				int n = token.count;
				switch (token.letter)
				{
					case 'y':
						if (n == 2)
							sb.Append((t.Year % 100).ToString("00", CultureInfo.InvariantCulture));
						else
							sb.Append(t.Year.ToString(CultureInfo.InvariantCulture).PadLeft(n, '0'));
						break;
					case 'M':
						if (n >= 4) sb.Append(months[t.Month - 1]);
						else if (n == 3) sb.Append(shortMonths[t.Month - 1]);
						else pad(sb, t.Month, n);
						break;
					case 'd': pad(sb, t.Day, n); break;
					case 'H': pad(sb, t.Hour, n); break;
					case 'h': pad(sb, t.Hour % 12 == 0 ? 12 : t.Hour % 12, n); break;
					case 'a': sb.Append(t.Hour < 12 ? "AM" : "PM"); break;
					case 'm': pad(sb, t.Minute, n); break;
					case 's': pad(sb, t.Second, n); break;
					case 'S':
						long fraction = t.Millisecond;
						var digits = n <= 3 ? (fraction / (long)Math.Pow(10, 3 - n)).ToString(CultureInfo.InvariantCulture).PadLeft(n, '0')
							: (fraction * (long)Math.Pow(10, n - 3)).ToString(CultureInfo.InvariantCulture).PadLeft(n, '0');
						sb.Append(digits);
						break;
					case 'Z':
						if (offset == null)
							break;
						// ZZZ prints the .NET id of the local zone, which on Windows is a Windows
						// zone name rather than the tz-database id Joda prints.
						if (n >= 3)
							sb.Append(TimeZoneInfo.Local.Id);
						else if (offset.Value == TimeSpan.Zero && zeroOffsetText != null)
							sb.Append(zeroOffsetText);
						else
						{
							var o = offset.Value;
							sb.Append(o < TimeSpan.Zero ? '-' : '+');
							o = o.Duration();
							sb.Append(o.Hours.ToString("00", CultureInfo.InvariantCulture)).Append(n == 2 ? ":" : "").Append(o.Minutes.ToString("00", CultureInfo.InvariantCulture));
						}
						break;
				}
			}
			return sb.ToString();
		}

		private static void pad(StringBuilder sb, int value, int width) => sb.Append(value.ToString(CultureInfo.InvariantCulture).PadLeft(width, '0'));

		// As Joda without withOffsetParsed(): the parsed instant is given in the default time zone.
		public virtual DateTime parseDateTime(string text)
		{
			var fields = parse(text);
			var local = fields.toDateTime(text);
			try
			{
				var offset = fields.offset ?? TimeZoneInfo.Local.GetUtcOffset(System.DateTime.SpecifyKind(local, DateTimeKind.Local));
				return new DateTime(new DateTimeOffset(local, offset));
			}
			catch (ArgumentException)
			{
				throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": Value out of range");
			}
		}

		internal LocalDate parseLocalDate(string text) => new LocalDate(parse(text).toDateTime(text));

		private sealed class Fields
		{
			internal int year = 1970, month = 1, day = 1, hour, minute, second, millis;
			internal int? halfday;
			internal TimeSpan? offset;

			internal System.DateTime toDateTime(string text)
			{
				int h = halfday.HasValue ? hour % 12 + halfday.Value * 12 : hour;
				try
				{
					return new System.DateTime(year, month, day, h, minute, second, millis, DateTimeKind.Unspecified);
				}
				catch (ArgumentOutOfRangeException)
				{
					throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": Value out of range");
				}
			}
		}

		private Fields parse(string text)
		{
			if (text == null)
				throw new java.lang.IllegalArgumentException("Invalid format: null");
			var f = new Fields();
			int pos = 0;
			for (int k = 0; k < tokens.Count; k++)
			{
				var token = tokens[k];
				if (token.literal != null)
				{
					// Literals must match with exact case here; Joda's literal parsers ignore
					// case.
					if (string.CompareOrdinal(text, pos, token.literal, 0, token.literal.Length) != 0 || pos + token.literal.Length > text.Length)
						throw malformed(text, pos);
					pos += token.literal.Length;
					continue;
				}
				bool adjacent = k + 1 < tokens.Count && tokens[k + 1].numeric;
				switch (token.letter)
				{
					case 'y':
						if (token.count == 2)
						{
							int yy = number(text, ref pos, 2, 2);
							// Maps 00–49 to 2000–2049 and 50–99 to 1950–1999 every time; Joda's
							// two-digit-year window instead moves with the current year.
							f.year = yy < 50 ? 2000 + yy : 1900 + yy;
						}
						else
						{
							bool negative = pos < text.Length && (text[pos] == '-' || text[pos] == '+') && !adjacent;
							int sign = negative && text[pos] == '-' ? -1 : 1;
							if (negative)
								pos++;
							f.year = sign * number(text, ref pos, 1, adjacent ? token.count : 9);
						}
						break;
					case 'M':
						if (token.count >= 3)
							f.month = monthName(text, ref pos);
						else
							f.month = number(text, ref pos, 1, adjacent ? token.count : 2);
						break;
					case 'd': f.day = number(text, ref pos, 1, adjacent ? token.count : 2); break;
					case 'H': f.hour = number(text, ref pos, 1, adjacent ? token.count : 2); break;
					case 'h': f.hour = number(text, ref pos, 1, adjacent ? token.count : 2); break;
					case 'm': f.minute = number(text, ref pos, 1, adjacent ? token.count : 2); break;
					case 's': f.second = number(text, ref pos, 1, adjacent ? token.count : 2); break;
					case 'S':
						int start = pos;
						int value = number(text, ref pos, 1, adjacent ? token.count : 9);
						f.millis = (int)(value * Math.Pow(10, 3 - (pos - start)));
						break;
					case 'a':
						if (matches(text, pos, "AM")) f.halfday = 0;
						else if (matches(text, pos, "PM")) f.halfday = 1;
						else throw malformed(text, pos);
						pos += 2;
						break;
					case 'Z':
						f.offset = token.count >= 3 ? zoneId(text, ref pos) : offset(text, ref pos);
						break;
				}
			}
			if (pos < text.Length)
				throw malformed(text, pos);
			if (f.month < 1 || f.month > 12 || f.day < 1 || f.hour > 23 || f.minute > 59 || f.second > 59)
				throw new java.lang.IllegalArgumentException("Cannot parse \"" + text + "\": Value out of range");
			return f;
		}

		private static java.lang.IllegalArgumentException malformed(string text, int pos) =>
			new java.lang.IllegalArgumentException(pos >= text.Length
				? "Invalid format: \"" + text + "\" is too short"
				: "Invalid format: \"" + text + "\" is malformed at \"" + text.Substring(pos) + "\"");

		private static int number(string text, ref int pos, int min, int max)
		{
			int start = pos, value = 0;
			while (pos < text.Length && pos - start < max && text[pos] >= '0' && text[pos] <= '9')
				value = value * 10 + (text[pos++] - '0');
			if (pos - start < min)
				throw malformed(text, start);
			return value;
		}

		private static bool matches(string text, int pos, string word) =>
			pos + word.Length <= text.Length && string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0;

		private static int monthName(string text, ref int pos)
		{
			for (int i = 0; i < 12; i++)
				foreach (var name in new[] { months[i], shortMonths[i] })
					if (matches(text, pos, name))
					{
						pos += name.Length;
						return i + 1;
					}
			throw malformed(text, pos);
		}

		// Accepts Z, +HH, +HHmm and +HH:mm.
		private static TimeSpan offset(string text, ref int pos)
		{
			if (pos < text.Length && text[pos] == 'Z')
			{
				pos++;
				return TimeSpan.Zero;
			}
			if (pos >= text.Length || (text[pos] != '+' && text[pos] != '-'))
				throw malformed(text, pos);
			int sign = text[pos++] == '-' ? -1 : 1;
			int hours = number(text, ref pos, 2, 2), minutes = 0;
			if (pos < text.Length && text[pos] == ':')
			{
				pos++;
				minutes = number(text, ref pos, 2, 2);
			}
			else if (pos + 1 < text.Length && char.IsDigit(text[pos]) && char.IsDigit(text[pos + 1]))
				minutes = number(text, ref pos, 2, 2);
			if (hours > 23 || minutes > 59)
				throw malformed(text, pos);
			return TimeSpan.FromMinutes(sign * (hours * 60 + minutes));
		}

		private static TimeSpan zoneId(string text, ref int pos)
		{
			int start = pos;
			while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || "/_-+".IndexOf(text[pos]) >= 0))
				pos++;
			try
			{
				// Uses the zone's standard offset, ignoring daylight saving, where Joda applies
				// the offset that zone has at the parsed time.
				return TimeZoneInfo.FindSystemTimeZoneById(text.Substring(start, pos - start)).BaseUtcOffset;
			}
			catch (Exception e) when (e is TimeZoneNotFoundException || e is InvalidTimeZoneException)
			{
				throw malformed(text, start);
			}
		}
	}
}
