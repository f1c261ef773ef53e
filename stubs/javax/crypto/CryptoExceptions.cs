// Stand-in for javax.crypto.NoSuchPaddingException, BadPaddingException and IllegalBlockSizeException.
using System;
using System.Runtime.Serialization;

namespace javax.crypto
{
	[Serializable]
	public class NoSuchPaddingException : java.security.GeneralSecurityException
	{
		public NoSuchPaddingException() { }
		public NoSuchPaddingException(string msg) : base(msg) { }
		protected NoSuchPaddingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class BadPaddingException : java.security.GeneralSecurityException
	{
		public BadPaddingException() { }
		public BadPaddingException(string msg) : base(msg) { }
		protected BadPaddingException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class IllegalBlockSizeException : java.security.GeneralSecurityException
	{
		public IllegalBlockSizeException() { }
		public IllegalBlockSizeException(string msg) : base(msg) { }
		protected IllegalBlockSizeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
