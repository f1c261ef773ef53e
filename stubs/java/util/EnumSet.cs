// Stand-in for java.util.EnumSet: allOf holds an IKVM-style enum class's constants (from its values()) in ordinal order.
using System.Linq;
using System.Reflection;

namespace java.util
{
	public abstract class EnumSet : AbstractSet
	{
		internal EnumSet() { }

		public static EnumSet allOf(java.lang.Class elementType)
		{
			System.Type type = elementType;
			var values = type.GetMethod("values", BindingFlags.Public | BindingFlags.Static, null, System.Type.EmptyTypes, null);
			var constants = values != null
				? ((object[])values.Invoke(null, null)).Cast<java.lang.Enum>()
				: type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
					.Where(f => f.FieldType == type).Select(f => (java.lang.Enum)f.GetValue(null)).Where(e => e != null).Distinct();
			return new Constants(constants);
		}

		private sealed class Constants : EnumSet
		{
			private readonly ArrayList items = new ArrayList();

			internal Constants(System.Collections.Generic.IEnumerable<java.lang.Enum> constants)
			{
				foreach (var c in constants.OrderBy(e => e.ordinal()))
					items.add(c);
			}

			public override int size() => items.size();

			public override bool contains(object o) => items.contains(o);

			/// <summary>
			/// Java's EnumSet throws NullPointerException for null and ClassCastException for a
			/// foreign type; this add stores any object.
			/// </summary>
			public override bool add(object e)
			{
				if (items.contains(e))
					return false;
				items.add(e);
				return true;
			}

			public override Iterator iterator() => items.iterator();
		}
	}
}
