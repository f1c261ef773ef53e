// Stand-in for the java.lang exceptions and errors the code throws, catches or derives from (and those the runtime helpers map .NET failures to).
using System;
using System.Runtime.Serialization;

namespace java.lang
{
	[Serializable]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException() { }
		public IllegalArgumentException(string message) : base(message) { }
		public IllegalArgumentException(global::System.Exception cause) : base(cause) { }
		protected IllegalArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException(string message) : base(message) { }
	}

	[Serializable]
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException() { }
	}

	[Serializable]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException() { }
		public NullPointerException(string message) : base(message) { }
	}

	[Serializable]
	public class ClassCastException : RuntimeException
	{
		public ClassCastException(string message) : base(message) { }
	}

	[Serializable]
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException(string message) : base(message) { }
	}

	[Serializable]
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException(string message) : base(message) { }

		internal static NumberFormatException forInputString(string s) => new NumberFormatException("For input string: \"" + s + "\"");
	}

	[Serializable]
	public class InterruptedException : Exception
	{
		public InterruptedException(string message) : base(message) { }
	}

	[Serializable]
	public class NoSuchFieldError : Error
	{
	}
}
