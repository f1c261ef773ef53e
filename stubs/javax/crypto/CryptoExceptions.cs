// Stand-in for javax.crypto.NoSuchPaddingException, BadPaddingException and IllegalBlockSizeException.
using System;

namespace javax.crypto
{
	/// <summary>
	/// Java also has no-argument constructors for these; here only the message form exists.
	/// </summary>
	[Serializable]
	public class NoSuchPaddingException : java.security.GeneralSecurityException
	{
		public NoSuchPaddingException(string msg) : base(msg) { }
	}

	[Serializable]
	public class BadPaddingException : java.security.GeneralSecurityException
	{
		public BadPaddingException(string msg) : base(msg) { }
	}

	[Serializable]
	public class IllegalBlockSizeException : java.security.GeneralSecurityException
	{
		public IllegalBlockSizeException(string msg) : base(msg) { }
	}
}
