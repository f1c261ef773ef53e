// Stand-in for IKVM's ikvm.internal.AnnotationAttributeBase: the base of the attribute classes that carry a Java annotation.
// Element values come from setValue (the .NET attribute syntax), from setDefinition (IKVM's encoded object[] form)
// or from the [AnnotationDefault] of the annotation interface's element method.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ikvm.@internal
{
	public abstract class AnnotationAttributeBase : Attribute, java.lang.annotation.Annotation
	{
		private const byte ArrayTag = (byte)'[', EnumTag = (byte)'e', ClassTag = (byte)'c', AnnotationTag = (byte)'@';

		private readonly Type annotationType;
		private readonly Dictionary<string, object> values = new Dictionary<string, object>();

		protected AnnotationAttributeBase(java.lang.Class annotationType) { this.annotationType = annotationType; }

		// The encoded form: { '@', "Ltype;", name1, value1, name2, value2 ... }.
		protected internal void setDefinition(object[] definition)
		{
			for (int i = 2; i + 1 < definition.Length; i += 2)
			{
				var name = (string)definition[i];
				values[name] = decodeValue(definition[i + 1], elementType(name));
			}
		}

		protected internal object getValue(string name)
		{
			lock (values)
			{
				if (values.TryGetValue(name, out var value))
					return value;
				var method = annotationType.GetMethod(name, Type.EmptyTypes);
				var declaredDefault = method?.GetCustomAttribute<IKVM.Attributes.AnnotationDefaultAttribute>();
				if (declaredDefault == null)
					return null;
				return values[name] = decodeValue(declaredDefault.defaultValue, method.ReturnType);
			}
		}

		// .NET attribute syntax gives System.Type for Class and the nested __Enum for a Java enum: both are stored in their Java form.
		protected internal void setValue(string name, object value)
		{
			lock (values)
				values[name] = toJava(value, elementType(name));
		}

		private Type elementType(string name) => annotationType.GetMethod(name, Type.EmptyTypes)?.ReturnType ?? typeof(object);

		private static object toJava(object value, Type target)
		{
			switch (value)
			{
				case Type t:
					return (java.lang.Class)t;
				case Array array when !(value is byte[]):
					var elementTarget = target.IsArray ? target.GetElementType() : typeof(object);
					var items = new object[array.Length];
					for (int i = 0; i < items.Length; i++)
						items[i] = toJava(array.GetValue(i), elementTarget);
					return typedArray(items, elementTarget == typeof(object) && items.Length > 0 && items[0] != null ? items[0].GetType() : elementTarget);
				case System.Enum e when e.GetType().IsNested && typeof(java.lang.Enum).IsAssignableFrom(e.GetType().DeclaringType):
					return java.lang.Enum.valueOf(e.GetType().DeclaringType, e.ToString());
				default:
					return value;
			}
		}

		// Reads the element `name` of an encoded annotation definition as a value of the type `target`.
		internal static object decode(object[] definition, string name, Type target)
		{
			for (int i = 2; i + 1 < definition.Length; i += 2)
				if ((string)definition[i] == name)
					return decodeValue(definition[i + 1], target);
			return null;
		}

		private static object decodeValue(object encoded, Type target)
		{
			if (!(encoded is object[] form) || form.Length == 0 || !(form[0] is byte tag))
				return encoded is IConvertible && target.IsPrimitive ? Convert.ChangeType(encoded, target) : encoded;
			switch (tag)
			{
				case ArrayTag:
					var elementTarget = target.IsArray ? target.GetElementType() : typeof(object);
					var items = new object[form.Length - 1];
					for (int i = 0; i < items.Length; i++)
						items[i] = decodeValue(form[i + 1], elementTarget);
					return typedArray(items, elementTarget);
				case EnumTag:
					var enumType = typeOf((string)form[1]) ?? target;
					var constant = (string)form[2];
					if (enumType.IsEnum)
						return System.Enum.Parse(enumType, constant);
					return java.lang.Enum.valueOf(enumType, constant);
				case ClassTag:
					return (java.lang.Class)(typeOf((string)form[1]) ?? throw new java.lang.IllegalArgumentException("Unknown class " + form[1]));
				case AnnotationTag:
					var attributeType = typeOf((string)form[1]) is Type annotation ? annotation.Assembly.GetType(annotation.FullName + "Attribute") : null;
					return attributeType == null ? encoded : Activator.CreateInstance(attributeType, new object[] { form });
				default:
					return encoded;
			}
		}

		private static Array typedArray(object[] items, Type elementType)
		{
			var array = Array.CreateInstance(elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				array.SetValue(items[i], i);
			return array;
		}

		// A descriptor such as "Lbe/recipe/api/X+Validator, some-assembly, Version=...;" names the .NET type be.recipe.api.X+Validator;
		// it is looked up by that name in every loaded assembly.
		private static Type typeOf(string descriptor)
		{
			var name = descriptor.TrimStart('L').TrimEnd(';');
			int comma = name.IndexOf(',');
			if (comma >= 0)
				name = name.Substring(0, comma);
			name = name.Trim().Replace('/', '.').Replace('$', '+');
			switch (name)
			{
				case "java.lang.String": return typeof(string);
				case "java.lang.Object": return typeof(object);
			}
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				var type = assembly.GetType(name, false);
				if (type != null)
					return type;
			}
			return null;
		}
	}
}
