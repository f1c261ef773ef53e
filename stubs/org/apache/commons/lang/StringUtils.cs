// Stand-in for org.apache.commons.lang.StringUtils (commons-lang 2): the null-safe string tests the connector calls.
namespace org.apache.commons.lang
{
	public class StringUtils : java.lang.Object
	{
		public static bool isEmpty(string str) => str == null || str.Length == 0;

		public static bool isNotEmpty(string str) => !isEmpty(str);

		// Blank means null, empty or only whitespace (Character.isWhitespace).
		public static bool isBlank(string str)
		{
			if (str == null)
				return true;
			foreach (char c in str)
				if (!lang3.StringUtils.isJavaWhitespace(c))
					return false;
			return true;
		}

		public static bool isNotBlank(string str) => !isBlank(str);

		// Only Unicode digits; null is not numeric and, in commons-lang 2, the empty string is.
		public static bool isNumeric(string str)
		{
			if (str == null)
				return false;
			foreach (char c in str)
				if (!char.IsDigit(c))
					return false;
			return true;
		}
	}
}
