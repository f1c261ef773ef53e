// Stand-in for java.lang.Throwable and the base Java exceptions, deriving from System.Exception as IKVM has them.
using System;
using System.Runtime.Serialization;

namespace java.lang
{
	[Serializable]
	public class Throwable : global::System.Exception
	{
		private readonly string detailMessage;

		public Throwable() { }

		public Throwable(string message) { detailMessage = message; }

		public Throwable(string message, global::System.Exception cause) : base(message, cause) { detailMessage = message; }

		// Java gives a wrapping exception its cause's text as its message.
		public Throwable(global::System.Exception cause) : base(cause?.ToString(), cause) { detailMessage = cause?.ToString(); }

		protected Throwable(SerializationInfo info, StreamingContext context) : base(info, context) { detailMessage = base.Message; }

		public virtual string getMessage() => detailMessage;

		public virtual string getLocalizedMessage() => getMessage();

		public virtual global::System.Exception getCause() => InnerException;

		public virtual string toString()
		{
			var text = getLocalizedMessage();
			var name = GetType().FullName.Replace('+', '$');
			return text != null ? name + ": " + text : name;
		}

		public override string Message => getMessage() ?? GetType().FullName;

		public override string ToString() => toString();

		public static string instancehelper_getMessage(global::System.Exception e) => e is Throwable t ? t.getMessage() : e.Message;

		public static string instancehelper_getLocalizedMessage(global::System.Exception e) => e is Throwable t ? t.getLocalizedMessage() : e.Message;

		public static global::System.Exception instancehelper_getCause(global::System.Exception e) => e is Throwable t ? t.getCause() : e.InnerException;

		private readonly global::System.Collections.Generic.List<global::System.Exception> suppressed = new global::System.Collections.Generic.List<global::System.Exception>();

		/// <summary>
		/// Java throws NullPointerException for null and IllegalArgumentException for
		/// self-suppression; this stub adds unchecked, drops the call for a non-Throwable, and has
		/// no getSuppressed.
		/// </summary>
		public static void instancehelper_addSuppressed(global::System.Exception e, global::System.Exception other)
		{
			if (e is Throwable t)
				t.suppressed.Add(other);
		}
	}

	[Serializable]
	public class Exception : Throwable
	{
		public Exception() { }
		public Exception(string message) : base(message) { }
		public Exception(string message, global::System.Exception cause) : base(message, cause) { }
		public Exception(global::System.Exception cause) : base(cause) { }
		protected Exception(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class RuntimeException : Exception
	{
		public RuntimeException() { }
		public RuntimeException(string message) : base(message) { }
		public RuntimeException(string message, global::System.Exception cause) : base(message, cause) { }
		public RuntimeException(global::System.Exception cause) : base(cause) { }
		protected RuntimeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	[Serializable]
	public class Error : Throwable
	{
	}
}
