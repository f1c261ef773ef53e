// Stand-in for java.lang.System: the clock and a process-wide system property table filled from the .NET environment.
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace java.lang
{
	public static class System
	{
		/// <summary>
		/// Only these six keys exist; keys Java also sets, such as java.version, user.name and
		/// path.separator, give null here until set.
		/// </summary>
		private static readonly Dictionary<string, string> properties = new Dictionary<string, string>
		{
			["user.home"] = global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.UserProfile),
			["user.dir"] = Directory.GetCurrentDirectory(),
			["java.io.tmpdir"] = Path.GetTempPath(),
			["line.separator"] = global::System.Environment.NewLine,
			["file.separator"] = Path.DirectorySeparatorChar.ToString(),
			["os.name"] = osName(),
		};

		/// <summary>
		/// Windows gives just "Windows"; Java adds the version, as in "Windows 10".
		/// </summary>
		private static string osName() =>
			RuntimeInformation.IsOSPlatform(OSPlatform.Windows) ? "Windows" :
			RuntimeInformation.IsOSPlatform(OSPlatform.OSX) ? "Mac OS X" :
			RuntimeInformation.IsOSPlatform(OSPlatform.Linux) ? "Linux" : global::System.Environment.OSVersion.Platform.ToString();

		public static long currentTimeMillis() => global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

		public static string getProperty(string key)
		{
			checkKey(key);
			lock (properties)
				return properties.TryGetValue(key, out var value) ? value : null;
		}

		public static string setProperty(string key, string value)
		{
			checkKey(key);
			if (value == null)
				throw new NullPointerException();
			lock (properties)
			{
				properties.TryGetValue(key, out var previous);
				properties[key] = value;
				return previous;
			}
		}

		public static string lineSeparator() => global::System.Environment.NewLine;

		private static void checkKey(string key)
		{
			if (key == null)
				throw new NullPointerException("key can't be null");
			if (key.Length == 0)
				throw new IllegalArgumentException("key can't be empty");
		}
	}
}
