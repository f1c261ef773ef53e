// Stand-in for org.apache.commons.lang3.StringUtils: the null-safe string helpers the connector calls.
namespace org.apache.commons.lang3
{
	public class StringUtils : java.lang.Object
	{
		public static bool isBlank(string cs)
		{
			if (cs == null)
				return true;
			foreach (char c in cs)
				if (!isJavaWhitespace(c))
					return false;
			return true;
		}

		public static bool isBlank(java.lang.CharSequence cs) => isBlank(text(cs));

		public static bool isNotBlank(string cs) => !isBlank(cs);

		public static bool isNotBlank(java.lang.CharSequence cs) => !isBlank(cs);

		public static bool isNoneBlank(params string[] css)
		{
			if (css == null || css.Length == 0)
				return true;
			foreach (var cs in css)
				if (isBlank(cs))
					return false;
			return true;
		}

		public static string defaultString(string str) => str ?? "";

		// Pads on the left with padChar up to size; null stays null, a longer string is returned unchanged.
		public static string leftPad(string str, int size, char padChar) => str == null || str.Length >= size ? str : str.PadLeft(size, padChar);

		private static string text(java.lang.CharSequence cs) => cs.ToObject() == null ? null : cs.toString();

		// java.lang.Character.isWhitespace: Unicode space separators count unless they are non-breaking.
		internal static bool isJavaWhitespace(char c)
		{
			switch (c)
			{
				case '\u00A0': case '\u2007': case '\u202F':
					return false;
				case '\t': case '\n': case '\u000B': case '\f': case '\r':
				case '\u001C': case '\u001D': case '\u001E': case '\u001F':
					return true;
			}
			var category = char.GetUnicodeCategory(c);
			return category == System.Globalization.UnicodeCategory.SpaceSeparator
				|| category == System.Globalization.UnicodeCategory.LineSeparator
				|| category == System.Globalization.UnicodeCategory.ParagraphSeparator;
		}
	}
}
