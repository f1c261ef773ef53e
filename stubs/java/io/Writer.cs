// Stand-in for java.io.Writer and its writers: StringWriter, FileWriter, BufferedWriter.
using System.IO;
using System.Text;

namespace java.io
{
	public abstract class Writer : java.lang.Object
	{
		public virtual void write(string str) => write(str.ToCharArray(), 0, str.Length);

		public abstract void write(char[] cbuf, int off, int len);

		public virtual void flush() { }

		public virtual void close() { }
	}

	public class StringWriter : Writer
	{
		// Java hands out the live buffer, a StringBuffer; java.lang.StringBuilder has the same use here.
		private readonly java.lang.StringBuilder buffer = new java.lang.StringBuilder();

		public override void write(string str) => buffer.append(str);

		public override void write(char[] cbuf, int off, int len) => buffer.append(new string(cbuf, off, len));

		public virtual java.lang.StringBuilder getBuffer() => buffer;

		public override string toString() => buffer.toString();
	}

	public class FileWriter : Writer
	{
		private readonly StreamWriter text;

		// Java writes with the platform charset, UTF-8 here.
		public FileWriter(File file)
		{
			text = new StreamWriter(FileInputStream.Open(file.getPath(), FileMode.Create, FileAccess.Write), new UTF8Encoding(false));
		}

		public override void write(char[] cbuf, int off, int len) => InputStream.Translate(() => { text.Write(cbuf, off, len); return 0; });

		public override void write(string str) => InputStream.Translate(() => { text.Write(str); return 0; });

		public override void flush() => InputStream.Translate(() => { text.Flush(); return 0; });

		public override void close() => text.Dispose();
	}

	public class BufferedWriter : Writer
	{
		private readonly Writer @out;
		private readonly StringBuilder pending = new StringBuilder();

		public BufferedWriter(Writer @out) { this.@out = @out; }

		/// <summary>
		/// Writes after close() are still buffered here without error, unlike Java's
		/// BufferedWriter, which throws IOException.
		/// </summary>
		public override void write(char[] cbuf, int off, int len)
		{
			pending.Append(cbuf, off, len);
			if (pending.Length >= 8192)
				flushBuffer();
		}

		public override void write(string str)
		{
			pending.Append(str);
			if (pending.Length >= 8192)
				flushBuffer();
		}

		private void flushBuffer()
		{
			if (pending.Length > 0)
			{
				@out.write(pending.ToString());
				pending.Clear();
			}
		}

		public override void flush()
		{
			flushBuffer();
			@out.flush();
		}

		public override void close()
		{
			flushBuffer();
			@out.close();
		}
	}
}
