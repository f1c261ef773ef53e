// Stand-in for java.io.FileInputStream and java.io.FileOutputStream, over System.IO.FileStream.
using System.IO;

namespace java.io
{
	public class FileInputStream : InputStream
	{
		private readonly Stream stream;

		public FileInputStream(File file) : this(file.getPath()) { }

		public FileInputStream(string name)
		{
			stream = Open(name, FileMode.Open, FileAccess.Read);
		}

		internal static FileStream Open(string name, FileMode mode, FileAccess access)
		{
			try
			{
				if (Directory.Exists(name))
					throw new FileNotFoundException(name + " (Is a directory)");
				return new FileStream(name, mode, access, access == FileAccess.Read ? FileShare.ReadWrite : FileShare.Read);
			}
			catch (System.Exception e) when (e is System.IO.IOException || e is System.UnauthorizedAccessException)
			{
				throw new FileNotFoundException(name + " (" + e.Message + ")");
			}
		}

		/// <summary>
		/// After close this throws ObjectDisposedException, unlike Java's IOException.
		/// </summary>
		public override int read() => InputStream.Translate(() => stream.ReadByte());

		public override int read(byte[] b, int off, int len)
		{
			if (len == 0)
				return 0;
			int n = InputStream.Translate(() => stream.Read(b, off, len));
			return n == 0 ? -1 : n;
		}

		public override void close() => stream.Dispose();

		public override Stream asStream() => stream;
	}

	public class FileOutputStream : OutputStream
	{
		private readonly Stream stream;

		public FileOutputStream(File file) : this(file.getPath()) { }

		public FileOutputStream(string name)
		{
			stream = FileInputStream.Open(name, FileMode.Create, FileAccess.Write);
		}

		public override void write(int b) => InputStream.Translate(() => { stream.WriteByte((byte)b); return 0; });

		public override void write(byte[] b, int off, int len) => InputStream.Translate(() => { stream.Write(b, off, len); return 0; });

		/// <summary>
		/// FileStream buffers writes until flush or close, unlike Java's FileOutputStream, which
		/// passes each write straight to the file.
		/// </summary>
		public override void flush() => stream.Flush();

		public override void close() => stream.Dispose();

		public override Stream asStream() => stream;
	}
}
