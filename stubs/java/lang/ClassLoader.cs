// Stand-in for java.lang.ClassLoader: finds resources as manifest resources (named by their path without the leading slash)
// of its assembly, then of every loaded assembly, and lastly as files under the current directory.
using System.IO;
using System.Reflection;

namespace java.lang
{
	public class ClassLoader : Object
	{
		private readonly Assembly assembly;

		internal ClassLoader(Assembly assembly) { this.assembly = assembly; }

		public virtual java.net.URL getResource(string name)
		{
			var found = find(name);
			if (found.assembly != null)
			{
				var a = found.assembly;
				var resource = found.resource;
				var location = string.IsNullOrEmpty(a.Location) ? a.GetName().Name : new global::System.Uri(a.Location).AbsoluteUri;
				return new java.net.URL("jar:" + location + "!/" + name, () => a.GetManifestResourceStream(resource));
			}
			return found.file == null ? null : new java.net.URL(new global::System.Uri(found.file).AbsoluteUri);
		}

		public virtual java.io.InputStream getResourceAsStream(string name)
		{
			var found = find(name);
			if (found.assembly != null)
				return java.io.InputStream.wrap(found.assembly.GetManifestResourceStream(found.resource));
			// A file that cannot be opened throws a .NET exception here, unlike Java, which gives
			// null when the resource cannot be opened.
			return found.file == null ? null : java.io.InputStream.wrap(new FileStream(found.file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
		}

		private (Assembly assembly, string resource, string file) find(string name)
		{
			if (name == null)
				throw new NullPointerException();
			if (assembly != null && assembly.GetManifestResourceInfo(name) != null)
				return (assembly, name, null);
			foreach (var a in global::System.AppDomain.CurrentDomain.GetAssemblies())
			{
				if (a.IsDynamic || a == assembly)
					continue;
				try
				{
					if (a.GetManifestResourceInfo(name) != null)
						return (a, name, null);
				}
				catch (global::System.NotSupportedException)
				{
				}
			}
			var path = Path.Combine(Directory.GetCurrentDirectory(), name.Replace('/', Path.DirectorySeparatorChar));
			return (null, null, name.Length > 0 && File.Exists(path) ? path : null);
		}
	}
}
