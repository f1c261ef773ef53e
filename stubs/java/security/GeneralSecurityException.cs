// Stand-in for java.security.GeneralSecurityException, NoSuchAlgorithmException and InvalidKeyException.
using System;
using System.Runtime.Serialization;

namespace java.security
{
	[Serializable]
	public class GeneralSecurityException : java.lang.Exception
	{
		public GeneralSecurityException() { }
		public GeneralSecurityException(string msg) : base(msg) { }
		public GeneralSecurityException(string message, System.Exception cause) : base(message, cause) { }
		protected GeneralSecurityException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class NoSuchAlgorithmException : GeneralSecurityException
	{
		public NoSuchAlgorithmException() { }
		public NoSuchAlgorithmException(string msg) : base(msg) { }
		protected NoSuchAlgorithmException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class InvalidKeyException : GeneralSecurityException
	{
		public InvalidKeyException() { }
		public InvalidKeyException(string msg) : base(msg) { }
		protected InvalidKeyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
