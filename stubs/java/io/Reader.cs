// Stand-in for java.io.Reader and its readers: InputStreamReader, FileReader, StringReader, BufferedReader.
// asTextReader() hands a Java reader to .NET code as a System.IO.TextReader.
using System.IO;

namespace java.io
{
	public abstract class Reader : java.lang.Object
	{
		public virtual int read()
		{
			var one = new char[1];
			return read(one, 0, 1) == -1 ? -1 : one[0];
		}

		public abstract int read(char[] cbuf, int off, int len);

		public virtual void close() { }

		public virtual TextReader asTextReader() => new JavaReaderAdapter(this);

		private sealed class JavaReaderAdapter : TextReader
		{
			private readonly Reader reader;
			private int peeked = -2;

			internal JavaReaderAdapter(Reader reader) { this.reader = reader; }

			public override int Peek()
			{
				if (peeked == -2)
					peeked = reader.read();
				return peeked;
			}

			public override int Read()
			{
				if (peeked != -2)
				{
					int c = peeked;
					peeked = -2;
					return c;
				}
				return reader.read();
			}

			public override int Read(char[] buffer, int index, int count)
			{
				if (count == 0)
					return 0;
				if (peeked != -2)
				{
					if (peeked == -1)
						return 0;
					buffer[index] = (char)peeked;
					peeked = -2;
					return 1;
				}
				int n = reader.read(buffer, index, count);
				return n < 0 ? 0 : n;
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
					reader.close();
				base.Dispose(disposing);
			}
		}
	}

	public class InputStreamReader : Reader
	{
		private readonly TextReader text;

		public InputStreamReader(InputStream @in, java.nio.charset.Charset cs)
			: this(new StreamReader(@in.asStream(), cs.getEncoding(), false)) { }

		internal InputStreamReader(TextReader text) { this.text = text; }

		public override int read() => Read(text);

		public override int read(char[] cbuf, int off, int len) => Read(text, cbuf, off, len);

		public override void close() => text.Dispose();

		public override TextReader asTextReader() => text;

		internal static int Read(TextReader text) => InputStream.Translate(() => text.Read());

		/// <summary>
		/// A bad off or len reaches TextReader.Read, which throws ArgumentException, unlike Java's
		/// IndexOutOfBoundsException.
		/// </summary>
		internal static int Read(TextReader text, char[] cbuf, int off, int len)
		{
			if (len == 0)
				return 0;
			int n = InputStream.Translate(() => text.Read(cbuf, off, len));
			return n == 0 ? -1 : n;
		}
	}

	public class FileReader : InputStreamReader
	{
		// Java reads with the platform charset, UTF-8 here.
		public FileReader(File file)
			: base(new StreamReader(FileInputStream.Open(file.getPath(), FileMode.Open, FileAccess.Read), new System.Text.UTF8Encoding(false), false)) { }
	}

	public class StringReader : Reader
	{
		private readonly TextReader text;

		/// <summary>
		/// close() is the base no-op, so reads still succeed after it, unlike Java's StringReader,
		/// which then throws IOException.
		/// </summary>
		public StringReader(string s) { text = new System.IO.StringReader(s); }

		public override int read() => InputStreamReader.Read(text);

		public override int read(char[] cbuf, int off, int len) => InputStreamReader.Read(text, cbuf, off, len);

		public override TextReader asTextReader() => text;
	}

	public class BufferedReader : Reader
	{
		private readonly TextReader text;
		private readonly Reader source;

		public BufferedReader(Reader @in)
		{
			source = @in;
			text = @in.asTextReader();
		}

		public override int read() => InputStreamReader.Read(text);

		public override int read(char[] cbuf, int off, int len) => InputStreamReader.Read(text, cbuf, off, len);

		public virtual string readLine() => InputStream.Translate(() => text.ReadLine());

		public override void close() => source.close();

		public override TextReader asTextReader() => text;
	}
}
