// Stand-in for java.io.IOException and java.io.FileNotFoundException.
using System;
using System.Runtime.Serialization;

namespace java.io
{
	[Serializable]
	public class IOException : java.lang.Exception
	{
		public IOException() { }
		public IOException(string message) : base(message) { }
		public IOException(string message, System.Exception cause) : base(message, cause) { }
		public IOException(System.Exception cause) : base(cause) { }
		protected IOException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException() { }
		public FileNotFoundException(string message) : base(message) { }
		protected FileNotFoundException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
