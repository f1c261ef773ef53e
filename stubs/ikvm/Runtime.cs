// Stand-in for IKVM's runtime helpers (IKVM.Runtime, ikvm.runtime, ikvm.internal, ikvm.lang, ikvm.extensions).
using System;
using System.Runtime.Serialization;

namespace IKVM.Runtime
{
	public static class ClassLiteral<T>
	{
		public static java.lang.Class Value => typeof(T);
	}

	public static class ByteCodeHelper
	{
		public enum MapFlags { None = 0, NoRemapping = 1 }

		// IKVM hands a caught .NET exception on in its Java form: the common .NET failures become the Java exceptions they stand for;
		// any other non-Java exception caught as a Java exception type is wrapped in a RuntimeException.
		// The result is null when the exception is not a T (the caller then rethrows).
		public static T MapException<T>(Exception x, MapFlags mode) where T : Exception
		{
			if (x is java.lang.Throwable || (mode & MapFlags.NoRemapping) != 0)
				return x as T;
			var java = mapped.GetValue(x, e => standardForm(e) ?? new java.lang.RuntimeException(e));
			bool wrapped = java.GetType() == typeof(java.lang.RuntimeException);
			return wrapped && x is T ? (T)x : java as T;
		}

		private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Exception, Exception> mapped =
			new System.Runtime.CompilerServices.ConditionalWeakTable<Exception, Exception>();

		private static Exception standardForm(Exception e)
		{
			switch (e)
			{
				case NullReferenceException _:
				case ArgumentNullException _:
					return new java.lang.NullPointerException(e.Message);
				case InvalidCastException _:
					return new java.lang.ClassCastException(e.Message);
				case IndexOutOfRangeException _:
				case ArgumentOutOfRangeException _:
					return new java.lang.IndexOutOfBoundsException(e.Message);
				case System.Threading.ThreadInterruptedException _:
					return new java.lang.InterruptedException(e.Message);
				default:
					return null;
			}
		}
	}
}

namespace IKVM.Runtime.JNI
{
	internal static class JNIPlaceholder { }
}

namespace ikvm.runtime
{
	public static class Util
	{
		public static java.lang.Class getClassFromTypeHandle(RuntimeTypeHandle handle) => Type.GetTypeFromHandle(handle);
		public static java.lang.Class getClassFromObject(object o) => o?.GetType();
		public static Type getInstanceTypeFromClass(java.lang.Class c) => c?.type;
	}
}

namespace ikvm.lang
{
	internal static class LangPlaceholder { }
}

namespace ikvm.extensions
{
	public static class ExtensionMethods
	{
		public static java.lang.Class getClass(this object o) => o.GetType();
	}
}

namespace ikvm.@internal
{
	public abstract class CallerID
	{
		protected CallerID() { }
	}

	public static class Serialization
	{
		// The Java fields of a serializable object (all its classes up to java.lang.Object or Throwable, without transient ones)
		// are written to and read from the SerializationInfo.
		public static void writeObject(object obj, SerializationInfo info)
		{
			foreach (var f in javaFields(obj))
			{
				try
				{
					info.AddValue(key(f), f.GetValue(obj));
				}
				catch (SerializationException)
				{
					// Already written by a subclass's writeObject.
				}
			}
		}

		public static void readObject(object obj, SerializationInfo info)
		{
			foreach (var f in javaFields(obj))
				f.SetValue(obj, info.GetValue(key(f), f.FieldType));
		}

		private static string key(System.Reflection.FieldInfo f) => f.DeclaringType.FullName + "." + f.Name;

		private static System.Collections.Generic.IEnumerable<System.Reflection.FieldInfo> javaFields(object obj)
		{
			for (var t = obj.GetType(); t != null && t != typeof(java.lang.Object) && t != typeof(object) && t != typeof(java.lang.Throwable); t = t.BaseType)
				foreach (var f in t.GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly))
					if (!f.IsNotSerialized)
						yield return f;
		}
	}
}
