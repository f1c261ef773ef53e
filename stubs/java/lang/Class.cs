// Stand-in for java.lang.Class: wraps the System.Type of the class.
using System;
using System.Reflection;

namespace java.lang
{
	public sealed class Class : Object
	{
		internal readonly Type type;

		private Class(Type type) { this.type = type; }

		public static implicit operator Class(Type type) => type == null ? null : new Class(type);

		public static implicit operator Type(Class c) => c?.type;

		// Java names nested classes Outer$Inner.
		public string getName() => (type.FullName ?? type.Name).Replace('+', '$');

		public string getSimpleName()
		{
			var name = type.Name;
			int tick = name.IndexOf('`');
			return tick < 0 ? name : name.Substring(0, tick);
		}

		public override bool equals(object obj) => obj is Class c && c.type == type;

		public override int hashCode() => type.GetHashCode();

		public override string toString() => (type.IsInterface ? "interface " : "class ") + getName();

		private static readonly global::System.Collections.Concurrent.ConcurrentDictionary<Assembly, ClassLoader> loaders =
			new global::System.Collections.Concurrent.ConcurrentDictionary<Assembly, ClassLoader>();

		public ClassLoader getClassLoader() => loaders.GetOrAdd(type.Assembly, a => new ClassLoader(a));

		public java.net.URL getResource(string name) => getClassLoader().getResource(resolveName(name));

		public java.io.InputStream getResourceAsStream(string name) => getClassLoader().getResourceAsStream(resolveName(name));

		// As in Java: an absolute name loses its leading slash, a relative one is taken inside the class's package.
		private string resolveName(string name)
		{
			if (name == null)
				throw new NullPointerException();
			if (name.StartsWith("/"))
				return name.Substring(1);
			var outer = type;
			while (outer.IsNested)
				outer = outer.DeclaringType;
			return string.IsNullOrEmpty(outer.Namespace) ? name : outer.Namespace.Replace('.', '/') + "/" + name;
		}

		// Annotations are attribute classes here: the annotation interface X is read as the attribute XAttribute.
		public object getAnnotation(Type annotation)
		{
			var attributeType = annotation.IsSubclassOf(typeof(Attribute)) ? annotation
				: annotation.Assembly.GetType(annotation.FullName + "Attribute") ?? annotation;
			return type.GetCustomAttribute(attributeType, true);
		}
	}
}
