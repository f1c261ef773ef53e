// Stand-in for java.io.ByteArrayOutputStream: collects the written bytes in memory.
using System.IO;

namespace java.io
{
	public class ByteArrayOutputStream : OutputStream
	{
		private readonly MemoryStream buffer = new MemoryStream();

		public override void write(int b) => buffer.WriteByte((byte)b);

		public override void write(byte[] b, int off, int len) => buffer.Write(b, off, len);

		public virtual byte[] toByteArray() => buffer.ToArray();

		public virtual int size() => (int)buffer.Length;

		public virtual void writeTo(OutputStream @out) => @out.write(buffer.GetBuffer(), 0, (int)buffer.Length);

		// Java decodes with the platform charset, UTF-8 here.
		public override string toString() => System.Text.Encoding.UTF8.GetString(buffer.GetBuffer(), 0, (int)buffer.Length);
	}
}
