// Stand-in for javax.xml.bind.DatatypeConverter: XML Schema date and dateTime text to and from
// java.util.Calendar, as JAXB writes them ("2020-01-05T09:30:00+01:00", milliseconds only when not zero).
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace javax.xml.bind
{
	public sealed class DatatypeConverter : java.lang.Object
	{
		/// <summary>
		/// JAXB parses through XMLGregorianCalendar, which also accepts time-only, gYear and
		/// gYearMonth text; this pattern needs a full date and throws IllegalArgumentException for
		/// the rest.
		/// </summary>
		private static readonly Regex Lexical = new Regex(
			@"^\s*(-?\d{4,})-(\d{2})-(\d{2})(?:T(\d{2}):(\d{2}):(\d{2})(\.\d+)?)?(Z|[+-]\d{2}:\d{2})?\s*$", RegexOptions.CultureInvariant);

		private DatatypeConverter() { }

		// Both read any XML Schema date or dateTime text, as JAXB's do.
		public static java.util.Calendar parseDateTime(string lexicalXSDDateTime) => Parse(lexicalXSDDateTime);

		public static java.util.Calendar parseDate(string lexicalXSDDate) => Parse(lexicalXSDDate);

		public static string printDateTime(java.util.Calendar val) => Print(val, true);

		/// <summary>
		/// Internal here, where JAXB's printDate is public.
		/// </summary>
		internal static string printDate(java.util.Calendar val) => Print(val, false);

		private static java.util.Calendar Parse(string text)
		{
			var match = text == null ? null : Lexical.Match(text);
			if (match == null || !match.Success)
				throw new java.lang.IllegalArgumentException(text);
			int year = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
			int month = int.Parse(match.Groups[2].Value, CultureInfo.InvariantCulture);
			int day = int.Parse(match.Groups[3].Value, CultureInfo.InvariantCulture);
			bool withTime = match.Groups[4].Success;
			int hour = withTime ? int.Parse(match.Groups[4].Value, CultureInfo.InvariantCulture) : 0;
			int minute = withTime ? int.Parse(match.Groups[5].Value, CultureInfo.InvariantCulture) : 0;
			int second = withTime ? int.Parse(match.Groups[6].Value, CultureInfo.InvariantCulture) : 0;
			int millis = match.Groups[7].Success
				? int.Parse((match.Groups[7].Value.Substring(1) + "00").Substring(0, 3), CultureInfo.InvariantCulture) : 0;
			bool endOfDay = hour == 24;
			if (endOfDay)
				hour = 0;
			java.util.Calendar calendar;
			if (!match.Groups[8].Success)
			{
				// Without a zone the text is a wall-clock time in the default zone.
				calendar = new java.util.GregorianCalendar(java.util.TimeZone.getDefault());
				calendar.clear();
				calendar.set(year, month - 1, day, hour, minute, second);
				calendar.set(java.util.Calendar.MILLISECOND, millis);
				if (endOfDay)
					calendar.add(java.util.Calendar.DATE, 1);
				calendar.getTimeInMillis();
				return calendar;
			}
			var zone = match.Groups[8].Value;
			var offset = zone == "Z" ? TimeSpan.Zero
				: TimeSpan.ParseExact(zone.Substring(1), @"hh\:mm", CultureInfo.InvariantCulture);
			if (zone.StartsWith("-", StringComparison.Ordinal))
				offset = offset.Negate();
			var instant = new DateTimeOffset(year, month, day, hour, minute, second, millis, offset);
			if (endOfDay)
				instant = instant.AddDays(1);
			long time = instant.ToUnixTimeMilliseconds();
			// The default zone stands for its own offset, so text written here reads back into an equal Calendar.
			var defaultZone = java.util.TimeZone.getDefault();
			// JAXB's XMLGregorianCalendar conversion gives a GMT-offset zone whenever the text
			// carries one, even when the default zone matches.
			var timeZone = defaultZone.getOffset(time) == (int)offset.TotalMilliseconds ? defaultZone
				: java.util.TimeZone.getTimeZone("GMT" + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm", CultureInfo.InvariantCulture));
			calendar = new java.util.GregorianCalendar(timeZone);
			calendar.setTimeInMillis(time);
			return calendar;
		}

		private static string Print(java.util.Calendar calendar, bool withTime)
		{
			long time = calendar.getTimeInMillis();
			var offset = TimeSpan.FromMilliseconds(calendar.getTimeZone().getOffset(time));
			var local = DateTimeOffset.FromUnixTimeMilliseconds(time).ToOffset(offset);
			var text = local.ToString(withTime ? "yyyy-MM-dd'T'HH:mm:ss" : "yyyy-MM-dd", CultureInfo.InvariantCulture);
			if (withTime && local.Millisecond != 0)
				text += "." + local.Millisecond.ToString("000", CultureInfo.InvariantCulture);
			if (offset == TimeSpan.Zero)
				return text + "Z";
			return text + (offset < TimeSpan.Zero ? "-" : "+") + offset.ToString(@"hh\:mm", CultureInfo.InvariantCulture);
		}
	}
}
