// Stand-in for java.io.OutputStream: write(int) writes the low byte, as in Java.
// asStream() hands a Java stream to .NET code as a write-only System.IO.Stream.
using System;
using System.IO;

namespace java.io
{
	public abstract class OutputStream : java.lang.Object
	{
		public abstract void write(int b);

		public virtual void write(byte[] b) => write(b, 0, b.Length);

		/// <summary>
		/// Bounds are not checked first, so bytes before a bad index are written and
		/// IndexOutOfRangeException follows, unlike Java's up-front IndexOutOfBoundsException.
		/// </summary>
		public virtual void write(byte[] b, int off, int len)
		{
			for (int i = 0; i < len; i++)
				write(b[off + i]);
		}

		public virtual void flush() { }

		public virtual void close() { }

		public virtual Stream asStream() => new JavaOutputStreamAdapter(this);

		private sealed class JavaOutputStreamAdapter : Stream
		{
			private readonly OutputStream output;

			internal JavaOutputStreamAdapter(OutputStream output) { this.output = output; }

			public override bool CanRead => false;
			public override bool CanSeek => false;
			public override bool CanWrite => true;
			public override long Length => throw new NotSupportedException();
			public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

			public override void Write(byte[] buffer, int offset, int count) => output.write(buffer, offset, count);

			public override void WriteByte(byte value) => output.write(value);

			public override void Flush() => output.flush();

			protected override void Dispose(bool disposing)
			{
				if (disposing)
					output.close();
				base.Dispose(disposing);
			}

			public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();
			public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
			public override void SetLength(long value) => throw new NotSupportedException();
		}
	}
}
