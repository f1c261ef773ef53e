// Stand-in for javax.xml.datatype.XMLGregorianCalendar: the fields of an XML Schema date/time value (dateTime, date,
// time, gYearMonth, gYear, gMonthDay, gDay, gMonth), read from and written to the lexical form; equal when they denote
// the same value (times with a timezone compared in UTC).
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace javax.xml.datatype
{
	public class XMLGregorianCalendar : java.lang.Object
	{
		// DatatypeConstants.FIELD_UNDEFINED
		private const int Undefined = int.MinValue;

		private static readonly Regex Lexical = new Regex(
			@"^(?:(?<year>-?\d{4,})(?:-(?<month>\d\d)(?:-(?<day>\d\d))?)?(?:T(?<time>.*?))?|--(?<month>\d\d)(?:-(?<day>\d\d))?|---(?<day>\d\d)|(?<time>\d\d:.*?))(?<tz>Z|[+-]\d\d:\d\d)?$",
			RegexOptions.CultureInvariant);

		private static readonly Regex Time = new Regex(@"^(?<hour>\d\d):(?<minute>\d\d):(?<second>\d\d)(?<fraction>\.\d+)?$", RegexOptions.CultureInvariant);

		private int year = Undefined, month = Undefined, day = Undefined, hour = Undefined, minute = Undefined, second = Undefined;
		private int timezone = Undefined;
		private string fraction;

		private XMLGregorianCalendar() { }

		internal static XMLGregorianCalendar parse(string lexical)
		{
			var text = lexical?.Trim();
			var match = text == null ? null : Lexical.Match(text);
			if (match == null || !match.Success)
				throw new java.lang.IllegalArgumentException("invalid XML date/time: " + lexical);
			var value = new XMLGregorianCalendar();
			if (match.Groups["year"].Success)
				value.year = int.Parse(match.Groups["year"].Value, CultureInfo.InvariantCulture);
			if (match.Groups["month"].Success)
				value.month = int.Parse(match.Groups["month"].Value, CultureInfo.InvariantCulture);
			if (match.Groups["day"].Success)
				value.day = int.Parse(match.Groups["day"].Value, CultureInfo.InvariantCulture);
			if (match.Groups["time"].Success)
			{
				var time = Time.Match(match.Groups["time"].Value);
				if (!time.Success)
					throw new java.lang.IllegalArgumentException("invalid XML date/time: " + lexical);
				value.hour = int.Parse(time.Groups["hour"].Value, CultureInfo.InvariantCulture);
				value.minute = int.Parse(time.Groups["minute"].Value, CultureInfo.InvariantCulture);
				value.second = int.Parse(time.Groups["second"].Value, CultureInfo.InvariantCulture);
				if (time.Groups["fraction"].Success)
					value.fraction = time.Groups["fraction"].Value;
			}
			if (match.Groups["tz"].Success)
			{
				var tz = match.Groups["tz"].Value;
				value.timezone = tz == "Z" ? 0 : (tz[0] == '-' ? -1 : 1) * (int.Parse(tz.Substring(1, 2), CultureInfo.InvariantCulture) * 60 + int.Parse(tz.Substring(4, 2), CultureInfo.InvariantCulture));
			}
			if (!value.IsValid())
				throw new java.lang.IllegalArgumentException("invalid XML date/time: " + lexical);
			return value;
		}

		private bool IsValid()
		{
			if (month != Undefined && (month < 1 || month > 12))
				return false;
			if (day != Undefined && (day < 1 || day > (month == Undefined ? 31 : year == Undefined || year < 1 ? MaxDay(month) : DateTime.DaysInMonth(year, month))))
				return false;
			if (hour != Undefined && (hour > 24 || minute > 59 || second > 60 || hour == 24 && (minute != 0 || second != 0)))
				return false;
			return timezone == Undefined || Math.Abs(timezone) <= 14 * 60;
		}

		private static int MaxDay(int month) => month == 2 ? 29 : month == 4 || month == 6 || month == 9 || month == 11 ? 30 : 31;

		public virtual int getYear() => year;

		public virtual int getMonth() => month;

		public virtual int getDay() => day;

		public virtual string toXMLFormat()
		{
			var text = new StringBuilder();
			if (year != Undefined)
			{
				text.Append(year < 0 ? "-" + (-year).ToString("0000", CultureInfo.InvariantCulture) : year.ToString("0000", CultureInfo.InvariantCulture));
				if (month != Undefined)
					text.Append('-').Append(month.ToString("00", CultureInfo.InvariantCulture));
				if (month != Undefined && day != Undefined)
					text.Append('-').Append(day.ToString("00", CultureInfo.InvariantCulture));
			}
			else if (month != Undefined)
			{
				text.Append("--").Append(month.ToString("00", CultureInfo.InvariantCulture));
				if (day != Undefined)
					text.Append('-').Append(day.ToString("00", CultureInfo.InvariantCulture));
			}
			else if (day != Undefined)
				text.Append("---").Append(day.ToString("00", CultureInfo.InvariantCulture));
			if (hour != Undefined)
			{
				if (text.Length > 0)
					text.Append('T');
				text.Append(hour.ToString("00", CultureInfo.InvariantCulture)).Append(':')
					.Append(minute.ToString("00", CultureInfo.InvariantCulture)).Append(':')
					.Append(second.ToString("00", CultureInfo.InvariantCulture)).Append(fraction);
			}
			if (timezone == 0)
				text.Append('Z');
			else if (timezone != Undefined)
			{
				var offset = Math.Abs(timezone);
				text.Append(timezone < 0 ? '-' : '+').Append((offset / 60).ToString("00", CultureInfo.InvariantCulture))
					.Append(':').Append((offset % 60).ToString("00", CultureInfo.InvariantCulture));
			}
			return text.ToString();
		}

		// A full dateTime with a timezone is compared as its instant in UTC; anything else by its fields.
		private string Normalized()
		{
			if (year == Undefined || month == Undefined || day == Undefined || hour == Undefined || timezone == Undefined || year < 1)
				return toXMLFormat();
			var local = new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Unspecified).AddHours(hour).AddMinutes(minute).AddSeconds(second);
			var utc = local.AddMinutes(-timezone);
			var fractionDigits = fraction == null ? "" : fraction.TrimEnd('0');
			return utc.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + (fractionDigits == "." ? "" : fractionDigits) + "Z";
		}

		/// <summary>
		/// Trailing zeros of the fraction are dropped only for a full dateTime with a timezone of
		/// year 1 or later. For other values, "12:00:00.5" and "12:00:00.50" are unequal here. Java
		/// compares fractional seconds as decimal numbers, so it finds them equal.
		/// </summary>
		public override bool equals(object obj) => obj is XMLGregorianCalendar other && other.Normalized() == Normalized();

		public override int hashCode() => Normalized().GetHashCode();

		public override string toString() => toXMLFormat();
	}
}
