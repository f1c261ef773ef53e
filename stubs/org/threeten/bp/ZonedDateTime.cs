// Stand-in for org.threeten.bp.ZonedDateTime: a date-time with its offset in a zone, over System.DateTimeOffset.
using System;
using System.Globalization;

namespace org.threeten.bp
{
	public sealed class ZonedDateTime : java.lang.Object
	{
		private readonly DateTimeOffset value;
		private readonly ZoneId zone;

		private ZonedDateTime(DateTimeOffset value, ZoneId zone)
		{
			this.value = value;
			this.zone = zone;
		}

		public static ZonedDateTime ofInstant(Instant instant, ZoneId zone) => new ZonedDateTime(TimeZoneInfo.ConvertTime(instant.value, zone.zone), zone);

		public LocalDateTime toLocalDateTime() => new LocalDateTime(value.DateTime);

		public LocalDate toLocalDate() => new LocalDate(value.DateTime);

		public override bool equals(object obj) => obj is ZonedDateTime other && other.value == value && other.value.Offset == value.Offset && other.zone.equals(zone);

		public override int hashCode() => value.GetHashCode() ^ zone.hashCode();

		// As java.time: 2020-01-05T09:30+01:00[Europe/Brussels].
		public override string toString()
		{
			var offset = value.Offset;
			var offsetText = offset == TimeSpan.Zero ? "Z" : (offset < TimeSpan.Zero ? "-" : "+") + offset.Duration().ToString(@"hh\:mm", CultureInfo.InvariantCulture);
			// The bracket holds TimeZoneInfo's id, which is a Windows name on Windows, where
			// java.time prints a region id such as Europe/Brussels.
			return toLocalDateTime().toString() + offsetText + "[" + zone.toString() + "]";
		}
	}
}
