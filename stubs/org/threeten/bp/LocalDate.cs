// Stand-in for org.threeten.bp.LocalDate (and DateTimeException): an ISO calendar date without zone, over System.DateTime, with java.time's semantics.
using System;
using System.Globalization;

namespace org.threeten.bp
{
	public sealed class LocalDate : java.lang.Object
	{
		internal readonly DateTime date;

		internal LocalDate(DateTime date) { this.date = date.Date; }

		public static LocalDate now() => new LocalDate(DateTime.Now);

		public static LocalDate of(int year, int month, int dayOfMonth)
		{
			if (month < 1 || month > 12)
				throw new DateTimeException("Invalid value for MonthOfYear (valid values 1 - 12): " + month);
			// Years outside 1 to 9999 throw here and in plusDays, though the real LocalDate holds
			// far wider years, because System.DateTime allows no more.
			if (year < 1 || year > 9999)
				throw new DateTimeException("Invalid value for Year (valid values 1 - 9999 here): " + year);
			if (dayOfMonth < 1 || dayOfMonth > DateTime.DaysInMonth(year, month))
				throw new DateTimeException("Invalid date: " + year + "-" + month + "-" + dayOfMonth);
			return new LocalDate(new DateTime(year, month, dayOfMonth));
		}

		public LocalDate plusDays(long daysToAdd)
		{
			if (daysToAdd == 0)
				return this;
			try
			{
				return new LocalDate(date.AddDays(daysToAdd));
			}
			catch (ArgumentOutOfRangeException)
			{
				throw new DateTimeException("Invalid date: " + this + " plus " + daysToAdd + " days");
			}
		}

		public LocalDate minusDays(long daysToSubtract) => plusDays(-daysToSubtract);

		public LocalDate minusWeeks(long weeksToSubtract) => plusDays(-7 * weeksToSubtract);

		public bool isBefore(LocalDate other) => date < other.date;

		public override bool equals(object obj) => obj is LocalDate other && other.date == date;

		public override int hashCode()
		{
			int year = date.Year, month = date.Month, day = date.Day;
			return (year & unchecked((int)0xFFFFF800)) ^ ((year << 11) + (month << 6) + day);
		}

		// ISO-8601, e.g. 2024-03-31.
		public override string toString() => date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
	}

	[Serializable]
	public class DateTimeException : java.lang.RuntimeException
	{
		public DateTimeException(string message) : base(message) { }
	}
}
