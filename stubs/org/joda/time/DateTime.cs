// Stand-in for org.joda.time.DateTime: an instant with millisecond precision in the default time zone, over System.DateTimeOffset.
using System;

namespace org.joda.time
{
	public sealed class DateTime : java.lang.Object
	{
		internal readonly DateTimeOffset value;

		public DateTime() : this(DateTimeOffset.UtcNow) { }

		internal DateTime(DateTimeOffset instant)
		{
			var utc = DateTimeOffset.FromUnixTimeMilliseconds(instant.ToUnixTimeMilliseconds());
			value = utc.ToOffset(TimeZoneInfo.Local.GetUtcOffset(utc.UtcDateTime));
		}

		public static DateTime now() => new DateTime();

		public override bool equals(object obj) => obj is DateTime other && other.value.Equals(value) && other.value.Offset == value.Offset;

		public override int hashCode() => value.ToUnixTimeMilliseconds().GetHashCode();

		// ISO-8601 as Joda prints it: 2020-01-05T09:30:00.000+01:00, or ...Z at offset zero.
		public override string toString() => format.ISODateTimeFormat.dateTime().print(this);
	}
}
