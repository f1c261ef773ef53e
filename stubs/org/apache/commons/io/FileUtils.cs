// Stand-in for org.apache.commons.io.FileUtils: writing whole files (creating parent folders) and deleting folder trees, over System.IO.
using System.IO;
using System.Text;

namespace org.apache.commons.io
{
	public class FileUtils : java.lang.Object
	{
		// A missing folder is not an error; a path that is a file is.
		public static void deleteDirectory(java.io.File directory)
		{
			var path = directory.getAbsolutePath();
			if (!Directory.Exists(path))
			{
				if (File.Exists(path))
					throw new java.lang.IllegalArgumentException(path + " is not a directory");
				return;
			}
			try
			{
				Directory.Delete(path, true);
			}
			catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException)
			{
				throw new java.io.IOException("Unable to delete directory " + path + ".");
			}
		}

		// Written in the platform default charset, which on the JVM here is UTF-8.
		public static void writeStringToFile(java.io.File file, string data) => writeByteArrayToFile(file, new UTF8Encoding(false).GetBytes(data ?? ""));

		public static void writeByteArrayToFile(java.io.File file, byte[] data)
		{
			var path = file.getAbsolutePath();
			if (Directory.Exists(path))
				throw new java.io.IOException("File '" + path + "' exists but is a directory");
			try
			{
				var parent = Path.GetDirectoryName(path);
				if (!string.IsNullOrEmpty(parent))
					Directory.CreateDirectory(parent);
				File.WriteAllBytes(path, data ?? new byte[0]);
			}
			catch (System.Exception e) when (e is IOException || e is System.UnauthorizedAccessException)
			{
				throw new java.io.IOException("File '" + path + "' could not be written: " + e.Message);
			}
		}
	}
}
