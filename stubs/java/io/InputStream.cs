// Stand-in for java.io.InputStream: read() gives a byte 0..255 or -1 at the end, as in Java.
// Bridge to .NET both ways: InputStream.wrap(System.IO.Stream) reads a .NET stream as a Java one,
// and asStream() hands a Java stream to .NET code as a read-only System.IO.Stream.
using System;
using System.IO;

namespace java.io
{
	public abstract class InputStream : java.lang.Object
	{
		public abstract int read();

		public virtual int read(byte[] b) => read(b, 0, b.Length);

		/// <summary>
		/// No bounds check is made on off and len, unlike Java, which throws
		/// IndexOutOfBoundsException before reading.
		/// </summary>
		public virtual int read(byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int c = read();
			if (c == -1)
				return -1;
			b[off] = (byte)c;
			int i = 1;
			for (; i < len; i++)
			{
				// An IOException after the first byte propagates here, while Java's default stops
				// and returns the bytes read so far.
				c = read();
				if (c == -1)
					break;
				b[off + i] = (byte)c;
			}
			return i;
		}

		public virtual void close() { }

		public static InputStream wrap(Stream stream) => stream == null ? null : new StreamInputStream(stream);

		public virtual Stream asStream() => new JavaInputStreamAdapter(this);

		private sealed class StreamInputStream : InputStream
		{
			private readonly Stream stream;

			internal StreamInputStream(Stream stream) { this.stream = stream; }

			public override int read() => Translate(() => stream.ReadByte());

			public override int read(byte[] b, int off, int len)
			{
				if (len == 0)
					return 0;
				int n = Translate(() => stream.Read(b, off, len));
				return n == 0 ? -1 : n;
			}

			public override void close() => stream.Dispose();

			public override Stream asStream() => stream;
		}

		internal static T Translate<T>(Func<T> action)
		{
			try
			{
				return action();
			}
			catch (System.IO.IOException e)
			{
				throw new IOException(e.Message, e);
			}
		}

		private sealed class JavaInputStreamAdapter : Stream
		{
			private readonly InputStream input;

			internal JavaInputStreamAdapter(InputStream input) { this.input = input; }

			public override bool CanRead => true;
			public override bool CanSeek => false;
			public override bool CanWrite => false;
			public override long Length => throw new NotSupportedException();
			public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

			public override int Read(byte[] buffer, int offset, int count)
			{
				if (count == 0)
					return 0;
				int n = input.read(buffer, offset, count);
				return n < 0 ? 0 : n;
			}

			public override int ReadByte()
			{
				return input.read();
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
					input.close();
				base.Dispose(disposing);
			}

			public override void Flush() { }
			public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
			public override void SetLength(long value) => throw new NotSupportedException();
			public override void Write(byte[] buffer, int offset, int count) => throw new NotSupportedException();
		}
	}
}
