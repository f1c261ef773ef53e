// Stand-in for java.text.MessageFormat.format: fills {n} placeholders; '' is a quote, '...' is literal text.
using System.Globalization;
using System.Text;

namespace java.text
{
	public class MessageFormat : java.lang.Object
	{
		private MessageFormat() { }

		public static string format(string pattern, params object[] arguments)
		{
			var result = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i < pattern.Length; i++)
			{
				char c = pattern[i];
				if (c == '\'')
				{
					if (i + 1 < pattern.Length && pattern[i + 1] == '\'')
					{
						result.Append('\'');
						i++;
					}
					else
						quoted = !quoted;
				}
				else if (c == '{' && !quoted)
				{
					int depth = 1, j = i + 1;
					for (; j < pattern.Length && depth > 0; j++)
					{
						if (pattern[j] == '{')
							depth++;
						else if (pattern[j] == '}')
							depth--;
					}
					if (depth > 0)
						throw new java.lang.IllegalArgumentException("Unmatched braces in the pattern.");
					var element = pattern.Substring(i + 1, j - i - 2);
					int comma = element.IndexOf(',');
					var indexText = (comma < 0 ? element : element.Substring(0, comma)).Trim();
					if (!int.TryParse(indexText, NumberStyles.None, CultureInfo.InvariantCulture, out int index))
						throw new java.lang.IllegalArgumentException("can't parse argument number: " + indexText);
					if (arguments == null || index >= arguments.Length)
						result.Append('{').Append(indexText).Append('}');
					else
						result.Append(Text(arguments[index]));
					i = j - 1;
				}
				else
					result.Append(c);
			}
			return result.ToString();
		}

		private static string Text(object argument)
		{
			switch (argument)
			{
				case null:
					return "null";
				case string s:
					return s;
				case byte _:
				case sbyte _:
				case short _:
				case int _:
				case long _:
				case float _:
				case double _:
				case decimal _:
					return System.Convert.ToDecimal(argument).ToString("#,##0.###", CultureInfo.InvariantCulture);
				case java.lang.Integer n:
					return n.intValue().ToString("#,##0", CultureInfo.InvariantCulture);
				case java.util.Date d:
					return new SimpleDateFormat("M/d/yy, h:mm a").format(d);
				default:
					return java.lang.Object.instancehelper_toString(argument);
			}
		}
	}
}
