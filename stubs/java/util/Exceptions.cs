// Stand-in for the java.util exceptions: NoSuchElementException and MissingResourceException.
using System;
using System.Runtime.Serialization;

namespace java.util
{
	[Serializable]
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException() { }

		public NoSuchElementException(string message) : base(message) { }

		protected NoSuchElementException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class MissingResourceException : java.lang.RuntimeException
	{
		private readonly string className;
		private readonly string key;

		public MissingResourceException(string s, string className, string key) : base(s)
		{
			this.className = className;
			this.key = key;
		}

		protected MissingResourceException(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public virtual string getClassName() => className;

		public virtual string getKey() => key;
	}
}
