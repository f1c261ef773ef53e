// Stand-in for the java.util exceptions: NoSuchElementException and MissingResourceException.
using System;

namespace java.util
{
	[Serializable]
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException() { }
	}

	[Serializable]
	public class MissingResourceException : java.lang.RuntimeException
	{
		public MissingResourceException(string s, string className, string key) : base(s) { }
	}
}
