// Stand-in for java.lang.Object as IKVM wrote it: equals/hashCode/toString bridged to Equals/GetHashCode/ToString.
using System.Runtime.CompilerServices;

namespace java.lang
{
	public class Object
	{
		public virtual bool equals(object obj) => ReferenceEquals(this, obj);

		public virtual int hashCode() => RuntimeHelpers.GetHashCode(this);

		// A class that overrides ToString() instead of toString() is heard on the Java side as well.
		public virtual string toString()
		{
			if (!ReferenceEquals(toStringTarget, this) && overridesToString.GetOrAdd(GetType(), t => t.GetMethod("ToString", global::System.Type.EmptyTypes).DeclaringType != typeof(Object)))
				return ToString();
			return getClass().getName() + "@" + hashCode().ToString("x");
		}

		private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, bool> overridesToString =
			new global::System.Collections.Concurrent.ConcurrentDictionary<global::System.Type, bool>();

		[global::System.ThreadStatic]
		private static Object toStringTarget;

		public Class getClass() => GetType();

		public sealed override bool Equals(object obj) => equals(obj);

		public sealed override int GetHashCode() => hashCode();

		public override string ToString()
		{
			var outer = toStringTarget;
			toStringTarget = this;
			try
			{
				return toString();
			}
			finally
			{
				toStringTarget = outer;
			}
		}

		public static bool instancehelper_equals(object self, object obj) => self.Equals(obj);

		public static int instancehelper_hashCode(object self) => self.GetHashCode();

		public static string instancehelper_toString(object self) => self is bool b ? (b ? "true" : "false") : self.ToString();

		public static Class instancehelper_getClass(object self) => self.GetType();
	}
}
