// Stand-in for java.text.DateFormat: the formatting and parsing of java.util.Date values.
namespace java.text
{
	public abstract class DateFormat : java.lang.Object
	{
		public abstract string format(java.util.Date date);

		public abstract java.util.Date parse(string source);

		public abstract void setLenient(bool lenient);
	}
}
