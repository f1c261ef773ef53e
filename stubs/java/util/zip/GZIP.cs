// Stand-in for java.util.zip.GZIPInputStream and GZIPOutputStream, over System.IO.Compression.GZipStream.
using System.IO;
using System.IO.Compression;

namespace java.util.zip
{
	public class GZIPInputStream : java.io.InputStream
	{
		private readonly GZipStream gzip;

		public GZIPInputStream(java.io.InputStream @in)
		{
			// The gzip header is checked only at the first read here, while the JDK's constructor
			// reads it at once and throws ZipException for input that is not gzip.
			gzip = new GZipStream(@in.asStream(), CompressionMode.Decompress);
		}

		public override int read() => Translate(() => gzip.ReadByte());

		public override int read(byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int n = Translate(() => gzip.Read(b, off, len));
			return n == 0 ? -1 : n;
		}

		private static int Translate(System.Func<int> read)
		{
			try
			{
				return read();
			}
			catch (InvalidDataException e)
			{
				throw new ZipException(e.Message);
			}
			catch (IOException e)
			{
				throw new java.io.IOException(e.Message, e);
			}
		}

		public override void close() => gzip.Dispose();
	}

	public class GZIPOutputStream : java.io.OutputStream
	{
		private readonly GZipStream gzip;

		public GZIPOutputStream(java.io.OutputStream @out)
		{
			gzip = new GZipStream(@out.asStream(), CompressionMode.Compress);
		}

		public override void write(int b) => gzip.WriteByte((byte)b);

		public override void write(byte[] b, int off, int len) => gzip.Write(b, off, len);

		public override void close() => gzip.Dispose();
	}

	[System.Serializable]
	public class ZipException : java.io.IOException
	{
		public ZipException(string s) : base(s) { }
	}
}
