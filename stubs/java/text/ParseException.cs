// Stand-in for java.text.ParseException.
using System;
using System.Runtime.Serialization;

namespace java.text
{
	[Serializable]
	public class ParseException : java.lang.Exception
	{
		private readonly int errorOffset;

		public ParseException(string s, int errorOffset) : base(s) { this.errorOffset = errorOffset; }

		protected ParseException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public virtual int getErrorOffset() => errorOffset;
	}
}
