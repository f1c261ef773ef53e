// Stand-in for java.lang.Enum: the base of IKVM's enum classes (constants as static fields, a nested __Enum, values()).
using System;
using System.Reflection;

namespace java.lang
{
	[Serializable]
	public abstract class Enum : Object, java.io.Serializable.__Interface
	{
		private readonly string enumName;
		private readonly int enumOrdinal;

		protected Enum(string name, int ordinal)
		{
			enumName = name;
			enumOrdinal = ordinal;
		}

		public string name() => enumName;

		public int ordinal() => enumOrdinal;

		public override string toString() => enumName;

		public static Enum valueOf(Class enumType, string name)
		{
			if (name == null)
				throw new NullPointerException("Name is null");
			foreach (var constant in constantsOf(enumType.type))
				if (constant.enumName == name)
					return constant;
			throw new IllegalArgumentException("No enum constant " + enumType.getName().Replace('$', '.') + "." + name);
		}

		// The constants in declaration order: the class's values(), or else its static fields of its own type.
		internal static Enum[] constantsOf(Type type)
		{
			var values = type.GetMethod("values", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, Type.EmptyTypes, null);
			if (values != null && values.ReturnType.IsArray && typeof(Enum).IsAssignableFrom(values.ReturnType.GetElementType()))
				return Array.ConvertAll((Array)values.Invoke(null, null) as object[], o => (Enum)o);
			var found = new global::System.Collections.Generic.List<Enum>();
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static))
				if (type.IsAssignableFrom(field.FieldType) && field.GetValue(null) is Enum e && !found.Contains(e))
					found.Add(e);
			found.Sort((a, b) => a.enumOrdinal - b.enumOrdinal);
			return found.ToArray();
		}
	}
}
