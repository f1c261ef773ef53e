// Stand-in for java.util.Calendar and java.util.GregorianCalendar: an instant plus a time zone, with Java's lenient
// fields (month 0-based, Sunday = 1) and deferred recomputation after set().
using System;

namespace java.util
{
	[Serializable]
	public abstract class Calendar : java.lang.Object
	{
		public const int ERA = 0;
		public const int YEAR = 1;
		public const int MONTH = 2;
		public const int DATE = 5;
		public const int DAY_OF_MONTH = 5;
		public const int DAY_OF_YEAR = 6;
		public const int DAY_OF_WEEK = 7;
		public const int AM_PM = 9;
		public const int HOUR = 10;
		public const int HOUR_OF_DAY = 11;
		public const int MINUTE = 12;
		public const int SECOND = 13;
		public const int MILLISECOND = 14;
		public const int ZONE_OFFSET = 15;
		public const int DST_OFFSET = 16;

		private readonly int[] fields = new int[17];
		private long time;
		private bool timeValid;
		private bool fieldsValid;
		private bool zoneFieldsSet;
		private TimeZone zone;

		protected Calendar(TimeZone zone)
		{
			this.zone = zone;
			setTimeInMillis(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
		}

		public static Calendar getInstance() => new GregorianCalendar();

		public virtual long getTimeInMillis()
		{
			if (!timeValid)
				ComputeTime();
			return time;
		}

		public virtual void setTimeInMillis(long millis)
		{
			time = millis;
			timeValid = true;
			fieldsValid = false;
			zoneFieldsSet = false;
		}

		public Date getTime() => new Date(getTimeInMillis());

		public void setTime(Date date) => setTimeInMillis(date.getTime());

		public virtual TimeZone getTimeZone() => zone;

		public virtual void set(int field, int value)
		{
			if (timeValid && !fieldsValid)
				ComputeFields();
			switch (field)
			{
				case HOUR:
					fields[HOUR_OF_DAY] = fields[AM_PM] * 12 + value;
					break;
				case AM_PM:
					fields[HOUR_OF_DAY] = value * 12 + fields[HOUR_OF_DAY] % 12;
					break;
				case HOUR_OF_DAY:
					fields[AM_PM] = value / 12;
					fields[HOUR] = value % 12;
					break;
				case DAY_OF_YEAR:
					var day = new DateTime(fields[YEAR], 1, 1).AddDays(value - 1);
					fields[YEAR] = day.Year;
					fields[MONTH] = day.Month - 1;
					fields[DAY_OF_MONTH] = day.Day;
					break;
				case DAY_OF_WEEK:
					if (!timeValid)
						ComputeTime();
					fields[DAY_OF_MONTH] += value - fields[DAY_OF_WEEK];
					break;
				case ZONE_OFFSET:
				case DST_OFFSET:
					zoneFieldsSet = true;
					break;
			}
			fields[field] = value;
			timeValid = false;
		}

		public void set(int year, int month, int date, int hourOfDay, int minute, int second)
		{
			set(YEAR, year);
			set(MONTH, month);
			set(DATE, date);
			set(HOUR_OF_DAY, hourOfDay);
			set(MINUTE, minute);
			set(SECOND, second);
		}

		// All fields back to their defaults: 1970-01-01 00:00:00.000 in the calendar's zone.
		public void clear()
		{
			Array.Clear(fields, 0, fields.Length);
			fields[ERA] = 1;
			fields[YEAR] = 1970;
			fields[DAY_OF_MONTH] = 1;
			zoneFieldsSet = false;
			timeValid = false;
			fieldsValid = true;
		}

		public virtual void add(int field, int amount)
		{
			if (amount == 0)
				return;
			long millis = getTimeInMillis();
			switch (field)
			{
				case YEAR:
				case MONTH:
				case DAY_OF_MONTH:
				case DAY_OF_YEAR:
				case DAY_OF_WEEK:
					var local = zone.toLocal(millis);
					local = field == YEAR ? local.AddYears(amount) : field == MONTH ? local.AddMonths(amount) : local.AddDays(amount);
					setTimeInMillis(zone.toMillis(local));
					return;
				case AM_PM:
					setTimeInMillis(millis + amount * 12L * 3600000L);
					return;
				case HOUR:
				case HOUR_OF_DAY:
					setTimeInMillis(millis + amount * 3600000L);
					return;
				case MINUTE:
					setTimeInMillis(millis + amount * 60000L);
					return;
				case SECOND:
					setTimeInMillis(millis + amount * 1000L);
					return;
				case MILLISECOND:
					setTimeInMillis(millis + amount);
					return;
				default:
					throw new java.lang.IllegalArgumentException();
			}
		}

		public virtual int compareTo(Calendar anotherCalendar) => getTimeInMillis().CompareTo(anotherCalendar.getTimeInMillis());

		public override bool equals(object obj) => obj is Calendar c && c.getTimeInMillis() == getTimeInMillis() && c.zone.equals(zone);

		public override int hashCode() => new Date(getTimeInMillis()).hashCode() ^ zone.hashCode();

		private void ComputeFields()
		{
			var local = zone.toLocal(time);
			int offset = zone.getOffset(time);
			fields[ERA] = 1;
			fields[YEAR] = local.Year;
			fields[MONTH] = local.Month - 1;
			fields[DAY_OF_MONTH] = local.Day;
			fields[DAY_OF_YEAR] = local.DayOfYear;
			fields[DAY_OF_WEEK] = (int)local.DayOfWeek + 1;
			fields[AM_PM] = local.Hour / 12;
			fields[HOUR] = local.Hour % 12;
			fields[HOUR_OF_DAY] = local.Hour;
			fields[MINUTE] = local.Minute;
			fields[SECOND] = local.Second;
			fields[MILLISECOND] = local.Millisecond;
			fields[ZONE_OFFSET] = zone.getRawOffset();
			fields[DST_OFFSET] = offset - zone.getRawOffset();
			fieldsValid = true;
		}

		// Out-of-range fields roll over into the larger ones (lenient), e.g. month 12 is January of the next year.
		private void ComputeTime()
		{
			// ERA is ignored and DateTime spans only years 1 to 9999, so dates outside that throw
			// here, where Java's lenient GregorianCalendar resolves them.
			long months = (long)fields[YEAR] * 12 + fields[MONTH];
			int year = (int)Math.Floor(months / 12.0);
			var local = new DateTime(year, (int)(months - year * 12L) + 1, 1)
				.AddDays(fields[DAY_OF_MONTH] - 1)
				.AddHours(fields[HOUR_OF_DAY])
				.AddMinutes(fields[MINUTE])
				.AddSeconds(fields[SECOND])
				.AddMilliseconds(fields[MILLISECOND]);
			time = zoneFieldsSet
				? TimeZone.getTimeZone("GMT").toMillis(local) - fields[ZONE_OFFSET] - fields[DST_OFFSET]
				: zone.toMillis(local);
			timeValid = true;
			zoneFieldsSet = false;
			ComputeFields();
		}
	}

	[Serializable]
	public class GregorianCalendar : Calendar
	{
		public GregorianCalendar() : base(TimeZone.getDefault()) { }

		public GregorianCalendar(TimeZone zone) : base(zone) { }
	}
}
