// Stand-in for org.threeten.bp.Instant: a point on the UTC time line, kept to the millisecond, over System.DateTimeOffset.
using System;
using System.Globalization;

namespace org.threeten.bp
{
	public sealed class Instant : java.lang.Object
	{
		internal readonly DateTimeOffset value;

		private Instant(DateTimeOffset value) { this.value = value; }

		public static Instant ofEpochMilli(long epochMilli)
		{
			// DateTimeOffset only holds years 1 to 9999, so only this stub throws for larger
			// counts; the real Instant accepts any long.
			try
			{
				return new Instant(DateTimeOffset.FromUnixTimeMilliseconds(epochMilli));
			}
			catch (ArgumentOutOfRangeException)
			{
				throw new DateTimeException("Instant exceeds minimum or maximum instant");
			}
		}

		public ZonedDateTime atZone(ZoneId zone) => ZonedDateTime.ofInstant(this, zone);

		public override bool equals(object obj) => obj is Instant other && other.value == value;

		public override int hashCode() => value.ToUnixTimeMilliseconds().GetHashCode();

		// ISO-8601 in UTC, e.g. 2020-01-05T08:30:00Z.
		public override string toString()
		{
			var t = value.UtcDateTime;
			var text = LocalDateTime.timeText(t);
			if (t.Second == 0 && t.Millisecond == 0)
				text += ":00";
			return t.ToString("yyyy-MM-dd'T'", CultureInfo.InvariantCulture) + text + "Z";
		}
	}
}
