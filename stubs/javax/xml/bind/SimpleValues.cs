// Stand-in helper for JAXB's built-in simple types: the text of strings, numbers, booleans, boxed Java
// numbers, BigDecimal/BigInteger, byte[] (base64), Calendar/Date (xs:dateTime), XMLGregorianCalendar
// and Java enums (XmlEnumValue, value() or name()).
using System;
using System.Globalization;
using System.Reflection;
using javax.xml.bind.annotation;

namespace javax.xml.bind
{
	internal static class SimpleValues
	{
		internal static bool IsSimple(Type type)
			=> type == typeof(string) || type.IsPrimitive || type.IsEnum || type == typeof(decimal) || type == typeof(byte[])
				|| IsBoxed(type) || typeof(java.util.Calendar).IsAssignableFrom(type) || typeof(java.util.Date).IsAssignableFrom(type)
				|| IsXmlCalendar(type) || typeof(java.lang.Enum).IsAssignableFrom(type);

		// java.lang.Boolean, Integer, Long ... and java.math.BigDecimal/BigInteger: text through toString()
		// and back through a String constructor or valueOf.
		private static bool IsBoxed(Type type)
			=> (type.Namespace == "java.lang" && (type.Name == "Boolean" || type.Name == "Integer" || type.Name == "Long"
					|| type.Name == "Short" || type.Name == "Byte" || type.Name == "Double" || type.Name == "Float"))
				|| (type.Namespace == "java.math" && (type.Name == "BigDecimal" || type.Name == "BigInteger"));

		private static bool IsXmlCalendar(Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.FullName == "javax.xml.datatype.XMLGregorianCalendar")
					return true;
			return false;
		}

		internal static string Format(object value, string schemaType)
		{
			switch (value)
			{
				case null:
					return null;
				case string s:
					return s;
				case bool b:
					return b ? "true" : "false";
				case byte[] bytes:
					return Convert.ToBase64String(bytes);
				// Formatting uses .NET's round-trip form, so 1.0f and 1.0 come out as "1" and
				// infinity is not "INF", unlike JAXB's printFloat and printDouble, which give
				// "1.0" and "INF".
				case float f:
					return f.ToString("R", CultureInfo.InvariantCulture);
				case double d:
					return d.ToString("R", CultureInfo.InvariantCulture);
				case java.util.Calendar calendar:
					return schemaType == "date" ? DatatypeConverter.printDate(calendar) : DatatypeConverter.printDateTime(calendar);
				case java.util.Date date:
					var asCalendar = java.util.Calendar.getInstance();
					asCalendar.setTime(date);
					return schemaType == "date" ? DatatypeConverter.printDate(asCalendar) : DatatypeConverter.printDateTime(asCalendar);
				case java.lang.Enum constant:
					return EnumText(constant);
				case IFormattable formattable:
					return formattable.ToString(null, CultureInfo.InvariantCulture);
				default:
					return value.ToString();
			}
		}

		internal static object Parse(string text, Type type, string schemaType)
		{
			if (type == typeof(string) || type == typeof(object))
				return text;
			text = text.Trim();
			if (type == typeof(bool))
				return text == "true" || text == "1";
			if (type == typeof(byte[]))
				return Convert.FromBase64String(text);
			if (type.IsEnum)
				return Enum.Parse(type, text);
			if (type.IsPrimitive || type == typeof(decimal))
				return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
			if (typeof(java.util.Calendar).IsAssignableFrom(type))
				return DatatypeConverter.parseDateTime(text);
			if (typeof(java.util.Date).IsAssignableFrom(type))
				return DatatypeConverter.parseDateTime(text).getTime();
			if (IsXmlCalendar(type))
				return javax.xml.datatype.DatatypeFactory.newInstance().newXMLGregorianCalendar(text);
			if (typeof(java.lang.Enum).IsAssignableFrom(type))
				return EnumConstant(type, text);
			return Construct(type, text);
		}

		private static object Construct(Type type, string text)
		{
			var fromString = type.GetConstructor(new[] { typeof(string) });
			if (fromString != null)
				return Invoke(() => fromString.Invoke(new object[] { text }));
			foreach (var method in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
			{
				if (method.Name != "valueOf" || method.GetParameters().Length != 1 || !type.IsAssignableFrom(method.ReturnType))
					continue;
				var parameter = method.GetParameters()[0].ParameterType;
				if (parameter == typeof(string))
					return Invoke(() => method.Invoke(null, new object[] { text }));
				if (parameter.IsPrimitive)
					return Invoke(() => method.Invoke(null, new[] { Parse(text, parameter, null) }));
			}
			throw new java.lang.IllegalArgumentException("no text form for " + type.FullName);
		}

		private static object Invoke(Func<object> call)
		{
			try
			{
				return call();
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		// A constant's XML text: its XmlEnumValue, else its value(), else its name.
		private static string EnumText(java.lang.Enum constant)
		{
			var type = constant.GetType();
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			{
				var text = field.GetCustomAttribute<XmlEnumValueAttribute>(false);
				if (text != null && ReferenceEquals(field.GetValue(null), constant))
					return text.value;
			}
			var value = type.GetMethod("value", BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
			if (value != null && value.ReturnType == typeof(string))
				return (string)value.Invoke(constant, null);
			return constant.name();
		}

		private static object EnumConstant(Type type, string text)
		{
			foreach (var field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			{
				var value = field.GetCustomAttribute<XmlEnumValueAttribute>(false);
				if (value != null && value.value == text)
					return field.GetValue(null);
			}
			var fromValue = type.GetMethod("fromValue", BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(string) }, null);
			if (fromValue != null)
				return Invoke(() => fromValue.Invoke(null, new object[] { text }));
			return java.lang.Enum.valueOf(type, text);
		}
	}
}
