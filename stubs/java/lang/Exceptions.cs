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
		public IllegalArgumentException(string message, global::System.Exception cause) : base(message, cause) { }
		public IllegalArgumentException(global::System.Exception cause) : base(cause) { }
		protected IllegalArgumentException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException() { }
		public IllegalStateException(string message) : base(message) { }
		protected IllegalStateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class UnsupportedOperationException : RuntimeException
	{
		public UnsupportedOperationException() { }
		public UnsupportedOperationException(string message) : base(message) { }
		protected UnsupportedOperationException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NullPointerException : RuntimeException
	{
		public NullPointerException() { }
		public NullPointerException(string message) : base(message) { }
		protected NullPointerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class ClassCastException : RuntimeException
	{
		public ClassCastException() { }
		public ClassCastException(string message) : base(message) { }
		protected ClassCastException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException() { }
		public IndexOutOfBoundsException(string message) : base(message) { }
		protected IndexOutOfBoundsException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NumberFormatException : IllegalArgumentException
	{
		public NumberFormatException() { }
		public NumberFormatException(string message) : base(message) { }
		protected NumberFormatException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		internal static NumberFormatException forInputString(string s) => new NumberFormatException("For input string: \"" + s + "\"");
	}

	[Serializable]
	public class InterruptedException : Exception
	{
		public InterruptedException() { }
		public InterruptedException(string message) : base(message) { }
		protected InterruptedException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError() { }
		public NoSuchFieldError(string message) : base(message) { }
		protected NoSuchFieldError(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
