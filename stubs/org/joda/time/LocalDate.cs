// Stand-in for org.joda.time.LocalDate: a calendar date without zone, over System.DateTime.
using System;

namespace org.joda.time
{
	public sealed class LocalDate : java.lang.Object
	{
		internal readonly System.DateTime date;

		internal LocalDate(System.DateTime date) { this.date = date.Date; }

		public static LocalDate now() => new LocalDate(System.DateTime.Now);

		public static LocalDate parse(string str, format.DateTimeFormatter formatter) => formatter.parseLocalDate(str);

		public override bool equals(object obj) => obj is LocalDate other && other.date == date;

		public override int hashCode() => date.GetHashCode();

		public override string toString() => format.ISODateTimeFormat.date().print(this);
	}
}
