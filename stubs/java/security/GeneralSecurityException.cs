// Stand-in for java.security.GeneralSecurityException, NoSuchAlgorithmException and InvalidKeyException.
using System;

namespace java.security
{
	[Serializable]
	public class GeneralSecurityException : java.lang.Exception
	{
		public GeneralSecurityException(string msg) : base(msg) { }
		public GeneralSecurityException(string message, System.Exception cause) : base(message, cause) { }
	}

	[Serializable]
	public class NoSuchAlgorithmException : GeneralSecurityException
	{
		public NoSuchAlgorithmException(string msg) : base(msg) { }
	}

	[Serializable]
	public class InvalidKeyException : GeneralSecurityException
	{
		public InvalidKeyException(string msg) : base(msg) { }
	}
}
