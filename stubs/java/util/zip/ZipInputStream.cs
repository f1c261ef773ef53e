// Stand-in for java.util.zip.ZipInputStream and ZipEntry: reads the entries of a zip archive in order,
// over System.IO.Compression.ZipArchive.
using System.IO;
using System.IO.Compression;

namespace java.util.zip
{
	public class ZipInputStream : java.io.InputStream
	{
		private readonly java.io.InputStream source;
		private ZipArchive archive;
		private int next;
		private Stream current;

		public ZipInputStream(java.io.InputStream @in) { source = @in; }

		public virtual ZipEntry getNextEntry()
		{
			closeEntry();
			if (archive == null)
			{
				// The whole input is copied into memory and the entries come from the archive's
				// central directory, while the JDK reads local headers as it streams.
				var copy = new MemoryStream();
				try
				{
					source.asStream().CopyTo(copy);
					copy.Position = 0;
					archive = new ZipArchive(copy, ZipArchiveMode.Read);
				}
				catch (InvalidDataException e)
				{
					throw new ZipException(e.Message);
				}
			}
			if (next >= archive.Entries.Count)
				return null;
			var entry = archive.Entries[next++];
			current = entry.Open();
			return new ZipEntry(entry.FullName);
		}

		public virtual void closeEntry()
		{
			current?.Dispose();
			current = null;
		}

		public override int read() => current == null ? -1 : current.ReadByte();

		public override int read(byte[] b, int off, int len)
		{
			if (current == null)
				return -1;
			if (len == 0)
				return 0;
			int n;
			try
			{
				n = current.Read(b, off, len);
			}
			catch (InvalidDataException e)
			{
				throw new ZipException(e.Message);
			}
			return n == 0 ? -1 : n;
		}

		public override void close()
		{
			closeEntry();
			archive?.Dispose();
			source.close();
		}
	}

	public class ZipEntry : java.lang.Object
	{
		private readonly string name;

		public ZipEntry(string name) { this.name = name; }

		public virtual string getName() => name;

		public override string toString() => name;
	}
}
