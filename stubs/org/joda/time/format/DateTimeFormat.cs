// Stand-in for org.joda.time.format.DateTimeFormat: formatters made from Joda patterns.
namespace org.joda.time.format
{
	public class DateTimeFormat : java.lang.Object
	{
		public static DateTimeFormatter forPattern(string pattern) => new DateTimeFormatter(pattern);
	}
}
