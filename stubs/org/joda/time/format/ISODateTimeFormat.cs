// Stand-in for org.joda.time.format.ISODateTimeFormat: the ISO-8601 formatters the connector uses.
namespace org.joda.time.format
{
	public class ISODateTimeFormat : java.lang.Object
	{
		private static readonly DateTimeFormatter dateFormatter = new DateTimeFormatter("yyyy-MM-dd");
		private static readonly DateTimeFormatter dateTimeFormatter = new DateTimeFormatter("yyyy-MM-dd'T'HH:mm:ss.SSSZZ", "Z");

		public static DateTimeFormatter date() => dateFormatter;

		/// <summary>
		/// Public in Joda, but internal in this stub.
		/// </summary>
		internal static DateTimeFormatter dateTime() => dateTimeFormatter;
	}
}
