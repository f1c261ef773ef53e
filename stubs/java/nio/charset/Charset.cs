// Stand-in for java.nio.charset.Charset and java.nio.charset.StandardCharsets, over System.Text.Encoding.
// getEncoding() hands the .NET encoding (without byte order mark) to other stand-ins.
using System.Text;

namespace java.nio.charset
{
	public abstract class Charset : java.lang.Object
	{
		private readonly string canonicalName;
		private readonly Encoding encoding;

		protected Charset(string canonicalName, string[] aliases)
		{
			this.canonicalName = canonicalName;
			encoding = EncodingFor(canonicalName);
		}

		private static Encoding EncodingFor(string name)
		{
			switch (name.ToUpperInvariant())
			{
				case "UTF-8":
				case "UTF8":
					return new UTF8Encoding(false);
				case "UTF-16BE":
					return new UnicodeEncoding(true, false);
				case "UTF-16LE":
					return new UnicodeEncoding(false, false);
				case "ISO-8859-1":
				case "ISO8859_1":
				case "LATIN1":
					return Encoding.GetEncoding(28591);
				case "US-ASCII":
				case "ASCII":
					return Encoding.ASCII;
				default:
					// "UTF-16" here encodes little-endian with no byte order mark; Java writes
					// big-endian after FE FF.
					return Encoding.GetEncoding(name);
			}
		}

		/// <summary>
		/// A null name throws NullReferenceException; Java throws IllegalArgumentException.
		/// </summary>
		public static Charset forName(string charsetName)
		{
			Encoding encoding;
			try
			{
				encoding = EncodingFor(charsetName);
			}
			catch (System.ArgumentException)
			{
				throw new UnsupportedCharsetException(charsetName);
			}
			return new Simple(encoding.WebName.ToUpperInvariant());
		}

		public virtual Encoding getEncoding() => encoding;

		public override bool equals(object obj) => obj is Charset c && string.Equals(c.canonicalName, canonicalName, System.StringComparison.OrdinalIgnoreCase);

		public override int hashCode() => canonicalName.ToUpperInvariant().GetHashCode();

		public override string toString() => canonicalName;

		private sealed class Simple : Charset
		{
			internal Simple(string name) : base(name, null) { }
		}
	}

	public sealed class StandardCharsets
	{
		private StandardCharsets() { }

		public static readonly Charset UTF_8 = Charset.forName("UTF-8");
	}

	[System.Serializable]
	public class UnsupportedCharsetException : java.lang.IllegalArgumentException
	{
		public UnsupportedCharsetException(string charsetName) : base(charsetName) { }
	}
}
