// Stand-in for java.io.ByteArrayInputStream: reads from a byte array it does not copy.
using System;

namespace java.io
{
	public class ByteArrayInputStream : InputStream
	{
		protected byte[] buf;
		protected int pos;
		protected int count;

		public ByteArrayInputStream(byte[] buf)
		{
			this.buf = buf;
			count = buf.Length;
		}

		public override int read() => pos < count ? buf[pos++] : -1;

		public override int read(byte[] b, int off, int len)
		{
			if (pos >= count)
				return -1;
			int n = Math.Min(len, count - pos);
			if (n <= 0)
				return 0;
			Array.Copy(buf, pos, b, off, n);
			pos += n;
			return n;
		}
	}
}
