// Stand-in for org.apache.commons.lang.Validate (commons-lang 2): notNull throws IllegalArgumentException with the given message.
namespace org.apache.commons.lang
{
	public class Validate : java.lang.Object
	{
		public static void notNull(object obj, string message)
		{
			if (obj == null)
				throw new java.lang.IllegalArgumentException(message);
		}
	}
}
