// Stand-in for java.nio.file.Path, Paths, Files, OpenOption and LinkOption: file-system paths over System.IO.
using System.IO;

namespace java.nio.file
{
	public interface Path
	{
		Path toAbsolutePath();

		Path getParent();

		string toString();
	}

	public interface OpenOption
	{
	}

	public sealed class Paths
	{
		private Paths() { }

		public static Path get(string first, params string[] more)
		{
			var joined = first;
			foreach (var part in more)
				if (part.Length > 0)
					joined = joined.Length == 0 ? part : joined + System.IO.Path.DirectorySeparatorChar + part;
			return new FsPath(joined);
		}
	}

	public sealed class Files
	{
		private Files() { }

		/// <summary>
		/// The options are ignored, so NOFOLLOW_LINKS changes nothing.
		/// </summary>
		public static bool exists(Path path, params LinkOption[] options)
		{
			var p = path.toString();
			return File.Exists(p) || Directory.Exists(p);
		}

		public static java.io.InputStream newInputStream(Path path, params OpenOption[] options)
		{
			var p = path.toString();
			// Denied access escapes as UnauthorizedAccessException; Java throws
			// AccessDeniedException, an IOException.
			try
			{
				return java.io.InputStream.wrap(new FileStream(p, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
			}
			catch (FileNotFoundException)
			{
				throw new NoSuchFileException(p);
			}
			catch (DirectoryNotFoundException)
			{
				throw new NoSuchFileException(p);
			}
			catch (System.IO.IOException e)
			{
				throw new java.io.IOException(e.Message, e);
			}
		}
	}

	public sealed class LinkOption : java.lang.Enum, OpenOption
	{
		public enum __Enum { NOFOLLOW_LINKS }

		public static readonly LinkOption NOFOLLOW_LINKS = new LinkOption("NOFOLLOW_LINKS", 0);

		private LinkOption(string name, int ordinal) : base(name, ordinal) { }

		public static LinkOption[] values() => new[] { NOFOLLOW_LINKS };

		public static LinkOption valueOf(string name) => (LinkOption)java.lang.Enum.valueOf(typeof(LinkOption), name);
	}

	[System.Serializable]
	public class NoSuchFileException : java.io.IOException
	{
		public NoSuchFileException(string file) : base(file) { }
	}

	internal sealed class FsPath : java.lang.Object, Path
	{
		private readonly string path;

		internal FsPath(string path)
		{
			var sep = System.IO.Path.DirectorySeparatorChar;
			// Repeated separators stay; Java's Unix paths collapse "a//b" to "a/b".
			path = path.Replace('/', sep).Replace('\\', sep);
			while (path.Length > 1 && path[path.Length - 1] == sep)
				path = path.Substring(0, path.Length - 1);
			this.path = path;
		}

		public Path toAbsolutePath() => System.IO.Path.IsPathRooted(path) ? this : new FsPath(System.IO.Path.Combine(Directory.GetCurrentDirectory(), path));

		public Path getParent()
		{
			int i = path.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
			if (i < 0 || path.Length == 1)
				return null;
			// On Windows "C:\a" gives "C:"; Java gives "C:\".
			return new FsPath(i == 0 ? path.Substring(0, 1) : path.Substring(0, i));
		}

		public override bool equals(object obj) => obj is FsPath p && p.path == path;

		public override int hashCode() => path.GetHashCode();

		public override string toString() => path;
	}
}
