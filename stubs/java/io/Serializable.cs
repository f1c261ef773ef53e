// Stand-in for java.io.Serializable as IKVM's ghost interface: a struct wrapping the object, with the real marker interface nested.
namespace java.io
{
	public struct Serializable
	{
		public object __n419d09ce27d40ccf8a2fb2a7;

		public interface __Interface
		{
		}

		public static Serializable Cast(object o)
		{
			if (o != null && !IsInstance(o))
				throw new System.InvalidCastException(o.GetType().FullName + " cannot be cast to java.io.Serializable");
			Serializable s;
			s.__n419d09ce27d40ccf8a2fb2a7 = o;
			return s;
		}

		// Strings, arrays and exceptions are serializable in Java as well.
		private static bool IsInstance(object o) => o is __Interface || o is string || o is System.Array || o is System.Exception;
	}
}
