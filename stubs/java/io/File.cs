// Stand-in for java.io.File: an abstract path name, answered by System.IO.
using System.IO;

namespace java.io
{
	public class File : java.lang.Object
	{
		public static readonly string separator = Path.DirectorySeparatorChar.ToString();

		private readonly string path;

		public File(string pathname)
		{
			if (pathname == null)
				throw new java.lang.NullPointerException();
			path = Normalize(pathname);
		}

		public File(string parent, string child)
		{
			if (child == null)
				throw new java.lang.NullPointerException();
			path = parent == null ? Normalize(child) : Normalize(parent.Length == 0 ? separator + child : Normalize(parent) + separator + child);
		}

		private static string Normalize(string p)
		{
			// Backslashes become separators on every platform, unlike Java on Unix, where a
			// backslash is an ordinary name character.
			p = p.Replace('/', Path.DirectorySeparatorChar).Replace('\\', Path.DirectorySeparatorChar);
			var doubled = separator + separator;
			while (p.Contains(doubled))
				p = p.Replace(doubled, separator);
			if (p.Length > 1 && p.EndsWith(separator))
				p = p.Substring(0, p.Length - 1);
			return p;
		}

		public virtual string getPath() => path;

		public virtual string getName()
		{
			int i = path.LastIndexOf(Path.DirectorySeparatorChar);
			return i < 0 ? path : path.Substring(i + 1);
		}

		public virtual string getParent()
		{
			int i = path.LastIndexOf(Path.DirectorySeparatorChar);
			if (i < 0)
				return null;
			if (i == 0)
				return path.Length > 1 ? separator : null;
			return path.Substring(0, i);
		}

		public virtual bool exists() => System.IO.File.Exists(path) || Directory.Exists(path);

		public virtual bool isDirectory() => Directory.Exists(path);

		public virtual string getAbsolutePath() => path.Length == 0 ? Directory.GetCurrentDirectory() : Path.Combine(Directory.GetCurrentDirectory(), path);

		public virtual File getAbsoluteFile() => new File(getAbsolutePath());

		public virtual string getCanonicalPath()
		{
			try
			{
				// Path.GetFullPath does not resolve symbolic links, unlike Java's
				// getCanonicalPath, which does.
				return Path.GetFullPath(getAbsolutePath());
			}
			catch (System.Exception e)
			{
				throw new IOException(e.Message, e);
			}
		}

		public virtual bool mkdirs()
		{
			if (exists())
				return false;
			try
			{
				Directory.CreateDirectory(path);
				return true;
			}
			catch (System.Exception)
			{
				return false;
			}
		}

		public virtual bool createNewFile()
		{
			try
			{
				using (new FileStream(path, FileMode.CreateNew))
					return true;
			}
			catch (System.IO.IOException) when (exists())
			{
				return false;
			}
			catch (System.Exception e)
			{
				throw new IOException(e.Message, e);
			}
		}

		public static File createTempFile(string prefix, string suffix)
		{
			// Prefixes under three characters are accepted, unlike Java, which throws
			// IllegalArgumentException.
			var name = Path.Combine(Path.GetTempPath(), prefix + System.Guid.NewGuid().ToString("N").Substring(0, 16) + (suffix ?? ".tmp"));
			var file = new File(name);
			file.createNewFile();
			return file;
		}

		public virtual void deleteOnExit()
		{
			var full = getAbsolutePath();
			// Handlers run in registration order, whereas Java deletes in reverse order of
			// registration.
			System.AppDomain.CurrentDomain.ProcessExit += (s, e) =>
			{
				try
				{
					if (System.IO.File.Exists(full))
						System.IO.File.Delete(full);
					else if (Directory.Exists(full))
						Directory.Delete(full);
				}
				catch (System.Exception) { }
			};
		}

		// Java's form: file:/absolute/path, with a trailing slash for a directory.
		public virtual java.net.URI toURI()
		{
			var escaped = new System.Uri(getAbsolutePath() + (isDirectory() ? separator : "")).AbsolutePath;
			return new java.net.URI("file:" + (escaped.StartsWith("/") ? escaped : "/" + escaped));
		}

		public override bool equals(object obj) => obj is File f && f.path == path;

		public override int hashCode() => path.GetHashCode() ^ 1234321;

		public override string toString() => path;
	}
}
