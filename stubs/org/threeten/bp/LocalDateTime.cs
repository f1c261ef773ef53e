// Stand-in for org.threeten.bp.LocalDateTime: a date and time without zone, over System.DateTime; toString in ISO-8601 as java.time prints it.
using System;
using System.Globalization;

namespace org.threeten.bp
{
	public sealed class LocalDateTime : java.lang.Object
	{
		internal readonly DateTime value;

		internal LocalDateTime(DateTime value) { this.value = DateTime.SpecifyKind(value, DateTimeKind.Unspecified); }

		public LocalDate toLocalDate() => new LocalDate(value);

		public override bool equals(object obj) => obj is LocalDateTime other && other.value == value;

		public override int hashCode() => value.GetHashCode();

		// 2020-01-05T09:30, with :ss only when needed and the fraction in groups of three digits.
		public override string toString() => value.ToString("yyyy-MM-dd'T'", CultureInfo.InvariantCulture) + timeText(value);

		internal static string timeText(DateTime t)
		{
			var text = t.ToString("HH:mm", CultureInfo.InvariantCulture);
			long ticks = t.Ticks % TimeSpan.TicksPerSecond;
			if (t.Second == 0 && ticks == 0)
				return text;
			text += t.ToString(":ss", CultureInfo.InvariantCulture);
			if (ticks == 0)
				return text;
			long nanos = ticks * 100;
			if (nanos % 1000000 == 0)
				return text + "." + (nanos / 1000000).ToString("000", CultureInfo.InvariantCulture);
			if (nanos % 1000 == 0)
				return text + "." + (nanos / 1000).ToString("000000", CultureInfo.InvariantCulture);
			return text + "." + nanos.ToString("000000000", CultureInfo.InvariantCulture);
		}
	}
}
