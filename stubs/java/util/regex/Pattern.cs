// Stand-in for java.util.regex.Pattern over System.Text.RegularExpressions (Java and .NET regex syntax agree on the
// patterns used here). matches takes the input as the string the code passes for Java's CharSequence.
using System.Text.RegularExpressions;

namespace java.util.regex
{
	public sealed class Pattern : java.lang.Object
	{
		private readonly string regex;

		private Pattern(string regex) { this.regex = regex; }

		public static Pattern compile(string regex)
		{
			new Regex(regex);
			return new Pattern(regex);
		}

		public string pattern() => regex;

		// The whole input must match, as Matcher.matches() requires.
		public static bool matches(string regex, string input) => Regex.IsMatch(input, @"\A(?:" + regex + @")\z");

		public override string toString() => regex;
	}
}
