// Stand-in for java.io.IOException and java.io.FileNotFoundException.
using System;

namespace java.io
{
	[Serializable]
	public class IOException : java.lang.Exception
	{
		public IOException(string message) : base(message) { }
		public IOException(string message, System.Exception cause) : base(message, cause) { }
	}

	[Serializable]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException(string message) : base(message) { }
	}
}
