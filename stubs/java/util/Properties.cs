// Stand-in for java.util.Properties: string settings read and written in the Java .properties format.
using System;
using System.Globalization;
using System.Text;

namespace java.util
{
	public class Properties : Hashtable
	{
		public Properties() { }

		public virtual string getProperty(string key) => get(key) as string;

		public virtual string getProperty(string key, string defaultValue) => getProperty(key) ?? defaultValue;

		public virtual object setProperty(string key, string value) => put(key, value);

		/// <summary>
		/// Java returns an unmodifiable set; this one can be changed by the caller.
		/// </summary>
		public virtual Set stringPropertyNames()
		{
			var names = new HashSet();
			for (var it = entrySet().iterator(); it.hasNext();)
			{
				var e = (Map.Entry)it.next();
				if (e.getKey() is string && e.getValue() is string)
					names.add(e.getKey());
			}
			return names;
		}

		// The byte stream is ISO-8859-1, with \uXXXX escapes for other characters.
		public virtual void load(java.io.InputStream inStream)
		{
			if (inStream == null)
				throw new java.lang.NullPointerException();
			var bytes = new System.IO.MemoryStream();
			var buffer = new byte[8192];
			int n;
			while ((n = inStream.read(buffer, 0, buffer.Length)) > 0)
				bytes.Write(buffer, 0, n);
			Parse(Encoding.GetEncoding("ISO-8859-1").GetString(bytes.ToArray()), this);
		}

		public virtual void store(java.io.OutputStream @out, string comments)
		{
			var text = new StringBuilder();
			if (comments != null)
				WriteComments(text, comments);
			// Lines end in '\n' everywhere here, whereas Java's store ends them with the platform
			// line separator.
			text.Append('#').Append(new Date().toString()).Append('\n');
			lock (table)
			{
				for (var it = entrySet().iterator(); it.hasNext();)
				{
					var e = (Map.Entry)it.next();
					text.Append(Escape((string)e.getKey(), true)).Append('=').Append(Escape((string)e.getValue(), false)).Append('\n');
				}
			}
			@out.write(Encoding.GetEncoding("ISO-8859-1").GetBytes(text.ToString()));
		}

		internal static string ReadAll(java.io.Reader reader)
		{
			var text = new StringBuilder();
			var buffer = new char[8192];
			int n;
			while ((n = reader.read(buffer, 0, buffer.Length)) > 0)
				text.Append(buffer, 0, n);
			return text.ToString();
		}

		// Java's rules: comment lines start with # or !, a line ending in an odd number of backslashes
		// continues on the next one (whose leading blanks are dropped), the key ends at an unescaped '=', ':' or blank.
		internal static void Parse(string text, Map target)
		{
			var logical = new StringBuilder();
			bool continuing = false;
			foreach (var raw in text.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
			{
				int start = 0;
				while (start < raw.Length && IsBlank(raw[start]))
					start++;
				if (!continuing && (start == raw.Length || raw[start] == '#' || raw[start] == '!'))
					continue;
				int slashes = 0;
				for (int i = raw.Length - 1; i >= start && raw[i] == '\\'; i--)
					slashes++;
				if (slashes % 2 == 1)
				{
					logical.Append(raw, start, raw.Length - start - 1);
					continuing = true;
					continue;
				}
				logical.Append(raw, start, raw.Length - start);
				continuing = false;
				AddEntry(logical.ToString(), target);
				logical.Clear();
			}
			if (continuing)
				AddEntry(logical.ToString(), target);
		}

		private static bool IsBlank(char c) => c == ' ' || c == '\t' || c == '\f';

		private static void AddEntry(string line, Map target)
		{
			int keyEnd = 0;
			bool hasSeparator = false;
			while (keyEnd < line.Length)
			{
				char c = line[keyEnd];
				if (c == '\\')
				{
					keyEnd += 2;
					continue;
				}
				if (c == '=' || c == ':' || IsBlank(c))
					break;
				keyEnd++;
			}
			keyEnd = Math.Min(keyEnd, line.Length);
			int valueStart = keyEnd;
			while (valueStart < line.Length && IsBlank(line[valueStart]))
				valueStart++;
			if (valueStart < line.Length && (line[valueStart] == '=' || line[valueStart] == ':'))
			{
				valueStart++;
				hasSeparator = true;
			}
			if (hasSeparator)
				while (valueStart < line.Length && IsBlank(line[valueStart]))
					valueStart++;
			target.put(Unescape(line.Substring(0, keyEnd)), Unescape(line.Substring(valueStart)));
		}

		private static string Unescape(string s)
		{
			if (s.IndexOf('\\') < 0)
				return s;
			var text = new StringBuilder(s.Length);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c != '\\' || i + 1 >= s.Length)
				{
					if (c != '\\')
						text.Append(c);
					continue;
				}
				c = s[++i];
				switch (c)
				{
					case 't': text.Append('\t'); break;
					case 'n': text.Append('\n'); break;
					case 'r': text.Append('\r'); break;
					case 'f': text.Append('\f'); break;
					case 'u':
						if (i + 4 >= s.Length || !int.TryParse(s.Substring(i + 1, 4), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out int code))
							throw new java.lang.IllegalArgumentException("Malformed \\uxxxx encoding.");
						text.Append((char)code);
						i += 4;
						break;
					default: text.Append(c); break;
				}
			}
			return text.ToString();
		}

		private static string Escape(string s, bool isKey)
		{
			var text = new StringBuilder(s.Length * 2);
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				switch (c)
				{
					case ' ':
						if (i == 0 || isKey)
							text.Append('\\');
						text.Append(' ');
						break;
					case '\t': text.Append("\\t"); break;
					case '\n': text.Append("\\n"); break;
					case '\r': text.Append("\\r"); break;
					case '\f': text.Append("\\f"); break;
					case '\\': case '=': case ':': case '#': case '!':
						text.Append('\\').Append(c);
						break;
					default:
						if (c < 0x20 || c > 0x7e)
							text.Append("\\u").Append(((int)c).ToString("X4"));
						else
							text.Append(c);
						break;
				}
			}
			return text.ToString();
		}

		private static void WriteComments(StringBuilder text, string comments)
		{
			text.Append('#');
			for (int i = 0; i < comments.Length; i++)
			{
				char c = comments[i];
				if (c == '\r' || c == '\n')
				{
					if (c == '\r' && i + 1 < comments.Length && comments[i + 1] == '\n')
						i++;
					text.Append('\n');
					if (i + 1 >= comments.Length || (comments[i + 1] != '#' && comments[i + 1] != '!'))
						text.Append('#');
				}
				else if (c > 0xff)
					text.Append("\\u").Append(((int)c).ToString("X4"));
				else
					text.Append(c);
			}
			text.Append('\n');
		}
	}
}
