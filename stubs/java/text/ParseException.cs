// Stand-in for java.text.ParseException.
using System;

namespace java.text
{
	[Serializable]
	public class ParseException : java.lang.Exception
	{
		public ParseException(string s, int errorOffset) : base(s) { }
	}
}
