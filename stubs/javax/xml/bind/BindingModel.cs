// Stand-in helper for JAXB's runtime model: reads the JAXB annotations of a class by reflection into the
// elements, attributes and text value it binds (FIELD access from the fields, PROPERTY/PUBLIC_MEMBER
// from getter/setter pairs), in propOrder or declaration order, superclass first.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using javax.xml.bind.annotation;
using javax.xml.bind.annotation.adapters;

namespace javax.xml.bind
{
	internal enum PropertyKind { Element, Attribute, Value }

	internal sealed class PropertyModel
	{
		internal string JavaName;
		internal PropertyKind Kind;
		internal string Name;
		internal string Namespace;
		internal Type Type;
		internal bool IsList;
		internal Type ItemType;
		internal XmlAdapter Adapter;
		internal Type AdapterValueType;
		internal bool Nillable;
		internal string SchemaType;
		internal Func<object, object> Get;
		internal Action<object, object> Set;

		internal Type ValueType => IsList ? ItemType : Type;
	}

	internal sealed class TypeModel
	{
		private static readonly ConcurrentDictionary<Type, TypeModel> Cache = new ConcurrentDictionary<Type, TypeModel>();

		internal Type Type;
		internal string TypeName;
		internal string TypeNamespace;
		internal string RootName;
		internal string RootNamespace;
		internal readonly List<PropertyModel> Attributes = new List<PropertyModel>();
		internal readonly List<PropertyModel> Elements = new List<PropertyModel>();
		internal PropertyModel Value;

		internal bool IsRoot => RootName != null;

		internal static TypeModel Of(Type type) => Cache.GetOrAdd(type, t => new TypeModel(t));

		private TypeModel(Type type)
		{
			Type = type;
			var xmlType = type.GetCustomAttribute<XmlTypeAttribute>(false);
			TypeName = AnnotationValues.Given(xmlType?.name) ?? Decapitalize(SimpleName(type));
			TypeNamespace = AnnotationValues.Given(xmlType?.@namespace) ?? "";
			for (var t = type; t != null && t != typeof(object); t = t.BaseType)
			{
				var root = t.GetCustomAttribute<XmlRootElementAttribute>(false);
				if (root != null)
				{
					RootName = AnnotationValues.Given(root.name) ?? Decapitalize(SimpleName(t));
					RootNamespace = AnnotationValues.Given(root.@namespace) ?? NamespaceOf(t);
					break;
				}
			}
			if (IsSimpleType(type))
				return;
			var chain = new List<Type>();
			for (var t = type; t != null && !IsLibraryType(t); t = t.BaseType)
				chain.Insert(0, t);
			foreach (var declaring in chain)
			{
				// JAXB maps the properties of an XmlTransient class into its subclasses as if
				// inlined; here such a class in the chain contributes no properties at all.
				if (declaring.IsDefined(typeof(XmlTransientAttribute), false))
					continue;
				foreach (var property in Ordered(declaring, PropertiesOf(declaring)))
				{
					if (property.Kind == PropertyKind.Attribute)
						Attributes.Add(property);
					else if (property.Kind == PropertyKind.Value)
						Value = property;
					else
						Elements.Add(property);
				}
			}
		}

		// The namespace a class gives its own elements: XmlType's, else XmlRootElement's, else none.
		internal static string NamespaceOf(Type type)
			=> AnnotationValues.Given(type.GetCustomAttribute<XmlTypeAttribute>(false)?.@namespace)
				?? AnnotationValues.Given(type.GetCustomAttribute<XmlRootElementAttribute>(false)?.@namespace)
				?? "";

		/// <summary>
		/// Only the class and its superclasses are searched; JAXB also reads a package-level
		/// XmlAccessorType before falling back to PUBLIC_MEMBER.
		/// </summary>
		private static XmlAccessType.__Enum AccessOf(Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				var accessor = t.GetCustomAttribute<XmlAccessorTypeAttribute>(false);
				if (accessor != null)
					return accessor.value;
			}
			return XmlAccessType.__Enum.PUBLIC_MEMBER;
		}

		private static bool IsAnnotated(MemberInfo member)
			=> member.IsDefined(typeof(XmlElementAttribute), false) || member.IsDefined(typeof(XmlAttributeAttribute), false)
				|| member.IsDefined(typeof(XmlValueAttribute), false) || member.IsDefined(typeof(XmlJavaTypeAdapterAttribute), false)
				|| member.IsDefined(typeof(XmlSchemaTypeAttribute), false);

		private static IEnumerable<PropertyModel> PropertiesOf(Type declaring)
		{
			var access = AccessOf(declaring);
			var names = new HashSet<string>();
			var fields = declaring.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
				.OrderBy(f => f.MetadataToken);
			foreach (var field in fields)
			{
				if (field.IsInitOnly || field.Name.IndexOf('<') >= 0 || field.IsDefined(typeof(XmlTransientAttribute), false)
					|| field.IsNotSerialized || typeof(Delegate).IsAssignableFrom(field.FieldType))
					continue;
				bool take = IsAnnotated(field) || access == XmlAccessType.__Enum.FIELD
					|| (access == XmlAccessType.__Enum.PUBLIC_MEMBER && field.IsPublic);
				if (!take)
					continue;
				var f = field;
				names.Add(field.Name);
				yield return Describe(declaring, field, field.Name, field.FieldType, o => f.GetValue(o), (o, v) => f.SetValue(o, v), FieldSignature(field));
			}
			// Under FIELD or NONE access JAXB still binds getter/setter pairs that carry
			// annotations; here no properties are read for those modes.
			if (access != XmlAccessType.__Enum.PROPERTY && access != XmlAccessType.__Enum.PUBLIC_MEMBER)
				yield break;
			var methods = declaring.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly)
				.OrderBy(m => m.MetadataToken);
			foreach (var getter in methods)
			{
				if (getter.GetParameters().Length != 0 || getter.ReturnType == typeof(void) || getter.IsDefined(typeof(XmlTransientAttribute), false))
					continue;
				string suffix = getter.Name.StartsWith("get", StringComparison.Ordinal) ? getter.Name.Substring(3)
					: getter.Name.StartsWith("is", StringComparison.Ordinal) && getter.ReturnType == typeof(bool) ? getter.Name.Substring(2) : null;
				if (string.IsNullOrEmpty(suffix) || !char.IsUpper(suffix[0]) || getter.Name == "getClass")
					continue;
				var name = Decapitalize(suffix);
				// JAXB reports an error when a bound field and a bound getter/setter pair share a
				// name; here the pair is dropped silently.
				if (names.Contains(name))
					continue;
				var setter = declaring.GetMethod("set" + suffix, BindingFlags.Instance | BindingFlags.Public, null, new[] { getter.ReturnType }, null);
				bool isList = typeof(java.util.Collection).IsAssignableFrom(getter.ReturnType);
				if (setter == null && !isList)
					continue;
				names.Add(name);
				var g = getter;
				var s = setter;
				yield return Describe(declaring, getter, name, getter.ReturnType, o => g.Invoke(o, null),
					s == null ? (Action<object, object>)null : (o, v) => s.Invoke(o, new[] { v }), MethodSignature(getter));
			}
		}

		private static PropertyModel Describe(Type declaring, MemberInfo member, string javaName, Type type,
			Func<object, object> get, Action<object, object> set, string signature)
		{
			var element = member.GetCustomAttribute<XmlElementAttribute>(false);
			var attribute = member.GetCustomAttribute<XmlAttributeAttribute>(false);
			// XmlJavaTypeAdapter is read only from the member itself, not from the class or
			// package as JAXB also does.
			var adapter = member.GetCustomAttribute<XmlJavaTypeAdapterAttribute>(false);
			var property = new PropertyModel
			{
				JavaName = javaName,
				Type = type,
				Get = get,
				Set = set,
				Nillable = element?.nillable ?? false,
				SchemaType = member.GetCustomAttribute<XmlSchemaTypeAttribute>(false)?.name,
				Adapter = adapter?.value != null ? (XmlAdapter)Activator.CreateInstance(adapter.value, true) : null,
				AdapterValueType = element?.type ?? typeof(string),
			};
			if (attribute != null)
			{
				property.Kind = PropertyKind.Attribute;
				property.Name = AnnotationValues.Given(attribute.name) ?? javaName;
				property.Namespace = AnnotationValues.Given(attribute.@namespace) ?? "";
			}
			else if (member.IsDefined(typeof(XmlValueAttribute), false))
				property.Kind = PropertyKind.Value;
			else
			{
				property.Kind = PropertyKind.Element;
				property.Name = AnnotationValues.Given(element?.name) ?? javaName;
				// JAXB qualifies a defaulted element name only when the package's XmlSchema sets
				// elementFormDefault QUALIFIED, else leaves it without namespace; here it always
				// takes the declaring class's namespace.
				property.Namespace = AnnotationValues.Given(element?.@namespace) ?? NamespaceOf(declaring);
			}
			if (typeof(java.util.Collection).IsAssignableFrom(type))
			{
				property.IsList = true;
				property.ItemType = ItemTypeFrom(signature) ?? ItemTypeFromAdder(declaring) ?? typeof(string);
			}
			return property;
		}

		private static IEnumerable<PropertyModel> Ordered(Type declaring, IEnumerable<PropertyModel> properties)
		{
			var list = properties.ToList();
			var order = declaring.GetCustomAttribute<XmlTypeAttribute>(false)?.propOrder;
			if (order == null || order.Length == 0 || (order.Length == 1 && order[0] == ""))
				return list;
			int Rank(PropertyModel p)
			{
				int i = Array.IndexOf(order, p.JavaName);
				return i < 0 ? order.Length : i;
			}
			// JAXB rejects a propOrder that leaves out a bound element property; here unlisted
			// properties follow the listed ones in declaration order.
			return list.Select((p, i) => (p, i)).OrderBy(x => Rank(x.p)).ThenBy(x => x.i).Select(x => x.p).ToList();
		}

		private static string FieldSignature(FieldInfo field) => field.GetCustomAttribute<IKVM.Attributes.SignatureAttribute>(false)?.Signature;

		private static string MethodSignature(MethodInfo method) => method.GetCustomAttribute<IKVM.Attributes.SignatureAttribute>(false)?.Signature;

		// "Ljava/util/List<Lbe/recipe/Item;>;" gives be.recipe.Item.
		private static Type ItemTypeFrom(string signature)
		{
			if (signature == null)
				return null;
			int open = signature.IndexOf('<'), close = signature.LastIndexOf('>');
			if (open < 0 || close < open)
				return null;
			var argument = signature.Substring(open + 1, close - open - 1);
			int generic = argument.IndexOf('<');
			if (generic >= 0)
				argument = argument.Substring(0, generic) + ";";
			return argument.StartsWith("L", StringComparison.Ordinal) ? AnnotationValues.ResolveClass(argument) : null;
		}

		// A raw list without a Signature: the class's add(Item) method tells the item type.
		private static Type ItemTypeFromAdder(Type declaring)
		{
			foreach (var method in declaring.GetMethods(BindingFlags.Instance | BindingFlags.Public))
			{
				var parameters = method.GetParameters();
				if (method.Name.StartsWith("add", StringComparison.Ordinal) && parameters.Length == 1
					&& !typeof(java.util.Collection).IsAssignableFrom(parameters[0].ParameterType) && parameters[0].ParameterType != typeof(object))
					return parameters[0].ParameterType;
			}
			return null;
		}

		internal static string SimpleName(Type type)
		{
			var name = type.Name;
			int tick = name.IndexOf('`');
			return tick < 0 ? name : name.Substring(0, tick);
		}

		// java.beans.Introspector.decapitalize: "Foo" gives "foo", "ID" stays "ID".
		internal static string Decapitalize(string name)
		{
			if (string.IsNullOrEmpty(name) || (name.Length > 1 && char.IsUpper(name[0]) && char.IsUpper(name[1])))
				return name;
			return char.ToLowerInvariant(name[0]) + name.Substring(1);
		}

		internal static bool IsSimpleType(Type type) => SimpleValues.IsSimple(type);

		// .NET and Java library classes (Object, Throwable ...) bring no bound fields of their own.
		internal static bool IsLibraryType(Type type)
			=> type.Namespace != null && (type.Namespace == "System" || type.Namespace.StartsWith("System.", StringComparison.Ordinal)
				|| type.Namespace.StartsWith("java.", StringComparison.Ordinal));
	}
}
