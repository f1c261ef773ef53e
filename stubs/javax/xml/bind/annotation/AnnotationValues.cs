// Stand-in helper for the JAXB annotations: reads IKVM's encoded annotation form
// (new object[] { (byte)64, "Lannotation;", "key", value, ... }) into named values.
using System;
using System.Collections.Generic;

namespace javax.xml.bind.annotation
{
	internal sealed class AnnotationValues
	{
		private const byte Annotation = 64, Enum = 101, Array = 91, Class = 99;

		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		internal AnnotationValues(object[] definition)
		{
			if (definition == null || definition.Length < 2 || !(definition[0] is byte tag) || tag != Annotation)
				throw new ArgumentException("not an encoded annotation");
			for (int i = 2; i + 1 < definition.Length; i += 2)
				values[(string)definition[i]] = Decode(definition[i + 1]);
		}

		internal string String(string key) => values.TryGetValue(key, out var v) ? v as string : null;

		internal bool Bool(string key) => values.TryGetValue(key, out var v) && v is bool b && b;

		internal Type Type(string key) => values.TryGetValue(key, out var v) ? v as Type : null;

		internal string[] Strings(string key)
		{
			if (!values.TryGetValue(key, out var v))
				return null;
			if (v is string s)
				return new[] { s };
			return System.Array.ConvertAll((object[])v, o => (string)o);
		}

		// Enum constants decode to their name; classes to the System.Type; arrays to object[].
		private static object Decode(object value)
		{
			if (!(value is object[] encoded) || encoded.Length == 0 || !(encoded[0] is byte tag))
				return value;
			switch (tag)
			{
				case Enum:
					return (string)encoded[2];
				case Class:
					return ResolveClass((string)encoded[1]);
				case Array:
					var items = new object[encoded.Length - 1];
					for (int i = 1; i < encoded.Length; i++)
						items[i - 1] = Decode(encoded[i]);
					return items;
				default:
					return value;
			}
		}

		// "Lbe/recipe/Foo+Bar, assembly, Version=...;" names a class; the assembly part is the one of the
		// original build, so the type is looked up by name in the loaded assemblies.
		internal static Type ResolveClass(string descriptor)
		{
			var name = descriptor;
			if (name.StartsWith("L", StringComparison.Ordinal) && name.EndsWith(";", StringComparison.Ordinal))
				name = name.Substring(1, name.Length - 2);
			int comma = name.IndexOf(',');
			if (comma >= 0)
				name = name.Substring(0, comma);
			name = name.Replace('/', '.').Replace('$', '+').Trim();
			switch (name)
			{
				case "java.lang.String": return typeof(string);
				case "java.lang.Object": return typeof(object);
			}
			var type = System.Type.GetType(name, false);
			if (type != null)
				return type;
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				type = assembly.GetType(name, false);
				if (type != null)
					return type;
			}
			return null;
		}

		// "##default" is JAXB's mark for a value left to its default.
		internal static string Given(string value) => string.IsNullOrEmpty(value) || value == "##default" ? null : value;
	}
}
