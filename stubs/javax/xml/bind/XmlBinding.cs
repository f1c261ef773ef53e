// Stand-in helper for the JAXB runtime: the classes a context knows (with their XmlSeeAlso, field types and
// their package's ObjectFactory element declarations), and the writing of objects into System.Xml
// elements and reading them back.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using javax.xml.bind.annotation;
using XmlAttribute = System.Xml.XmlAttribute;
using XmlElement = System.Xml.XmlElement;

namespace javax.xml.bind
{
	internal sealed class XmlBinding
	{
		internal const string XsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";

		private static readonly ConcurrentDictionary<string, XmlBinding> Cache = new ConcurrentDictionary<string, XmlBinding>();

		private readonly HashSet<Type> known = new HashSet<Type>();
		private readonly HashSet<Type> factories = new HashSet<Type>();
		private readonly Dictionary<(string, string), Type> rootElements = new Dictionary<(string, string), Type>();
		private readonly Dictionary<(string, string), Type> declaredElements = new Dictionary<(string, string), Type>();
		private readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();

		internal static XmlBinding For(Type[] classes)
			=> Cache.GetOrAdd(string.Join("|", classes.Select(c => c.AssemblyQualifiedName)), _ => new XmlBinding(classes));

		private XmlBinding(Type[] classes)
		{
			foreach (var type in classes)
				Visit(type);
		}

		private void Visit(Type type)
		{
			while (type != null && type.IsArray)
				type = type.GetElementType();
			if (type == null || type == typeof(object) || SimpleValues.IsSimple(type) || !known.Add(type))
				return;
			if (type.IsDefined(typeof(XmlRegistryAttribute), false))
			{
				AddFactory(type);
				return;
			}
			if (TypeModel.IsLibraryType(type))
				return;
			var model = TypeModel.Of(type);
			if (model.IsRoot && !rootElements.ContainsKey((model.RootNamespace, model.RootName)))
				rootElements[(model.RootNamespace, model.RootName)] = type;
			if (!typesByName.ContainsKey(model.TypeName))
				typesByName[model.TypeName] = type;
			var seeAlso = type.GetCustomAttribute<XmlSeeAlsoAttribute>(false);
			if (seeAlso?.value != null)
				foreach (var other in seeAlso.value)
					Reach(other);
			foreach (var property in model.Elements.Concat(model.Attributes))
				Reach(property.ValueType);
			if (type.BaseType != null)
				Reach(type.BaseType);
			if (type.Namespace != null)
			{
				var factory = type.Assembly.GetType(type.Namespace + ".ObjectFactory", false);
				if (factory != null && factory.IsDefined(typeof(XmlRegistryAttribute), false))
					AddFactory(factory);
			}
		}

		// A class reached from a bound class is known when it can be bound; one that cannot is left out.
		private void Reach(Type type)
		{
			try
			{
				Visit(type);
			}
			catch (System.Exception)
			{
			}
		}

		// The global elements an ObjectFactory declares: its XmlElementDecl methods without a scope.
		private void AddFactory(Type factory)
		{
			if (!factories.Add(factory))
				return;
			foreach (var method in factory.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public))
			{
				var decl = method.GetCustomAttribute<XmlElementDeclAttribute>(false);
				var parameters = method.GetParameters();
				if (decl == null || decl.scope != null || parameters.Length != 1 || decl.name == null)
					continue;
				var key = (AnnotationValues.Given(decl.@namespace) ?? "", decl.name);
				if (!declaredElements.ContainsKey(key))
					declaredElements[key] = parameters[0].ParameterType;
				Reach(parameters[0].ParameterType);
			}
		}

		// ---- writing ----

		internal XmlElement Marshal(object jaxbElement, XmlDocument document)
		{
			string ns, local;
			Type declared;
			object value;
			if (jaxbElement is JAXBElement element)
			{
				ns = element.getName().getNamespaceURI() ?? "";
				local = element.getName().getLocalPart();
				declared = element.getDeclaredType();
				value = element.getValue();
			}
			else
			{
				if (jaxbElement == null)
					throw new java.lang.IllegalArgumentException("jaxbElement is null");
				var model = TypeModel.Of(jaxbElement.GetType());
				if (!model.IsRoot)
					throw new JAXBException("unable to marshal type \"" + jaxbElement.GetType().FullName
						+ "\" as an element because it is missing an @XmlRootElement annotation");
				ns = model.RootNamespace;
				local = model.RootName;
				declared = jaxbElement.GetType();
				value = jaxbElement;
			}
			var writer = new Writer(document);
			var root = writer.Create(ns, local);
			if (value == null)
				writer.SetNil(root);
			else
				writer.Content(root, value, declared, null);
			writer.DeclarePrefixes(root);
			return root;
		}

		private sealed class Writer
		{
			private readonly XmlDocument document;
			private readonly Dictionary<string, string> prefixes = new Dictionary<string, string>();

			internal Writer(XmlDocument document) { this.document = document; }

			private string Prefix(string ns)
			{
				if (!prefixes.TryGetValue(ns, out var prefix))
					prefixes[ns] = prefix = ns == XsiNamespace ? "xsi" : "ns" + (prefixes.Count(p => p.Key != XsiNamespace) + 2);
				return prefix;
			}

			internal XmlElement Create(string ns, string local)
				=> string.IsNullOrEmpty(ns) ? document.CreateElement(local) : document.CreateElement(Prefix(ns), local, ns);

			internal void DeclarePrefixes(XmlElement root)
			{
				foreach (var pair in prefixes)
					root.SetAttribute("xmlns:" + pair.Value, pair.Key);
			}

			internal void SetNil(XmlElement element) => SetAttribute(element, XsiNamespace, "nil", "true");

			private void SetAttribute(XmlElement element, string ns, string local, string value)
			{
				var attribute = string.IsNullOrEmpty(ns) ? document.CreateAttribute(local) : document.CreateAttribute(Prefix(ns), local, ns);
				attribute.Value = value;
				element.SetAttributeNode(attribute);
			}

			internal void Content(XmlElement element, object value, Type declared, PropertyModel property)
			{
				var type = value.GetType();
				if (SimpleValues.IsSimple(type))
				{
					element.AppendChild(document.CreateTextNode(SimpleValues.Format(value, property?.SchemaType)));
					return;
				}
				var node = value as XmlNode ?? (value as org.w3c.dom.Node)?.XmlNode;
				if (node != null)
				{
					CopyInto(element, node);
					return;
				}
				var model = TypeModel.Of(type);
				// An xsi:type is written only when the declared type is Object, abstract or an
				// interface, unlike JAXB, which also writes one when a subclass of a concrete
				// declared class is marshalled.
				if (declared != null && type != declared && (declared == typeof(object) || declared.IsAbstract || declared.IsInterface))
					SetAttribute(element, XsiNamespace, "type", model.TypeName);
				foreach (var attribute in model.Attributes)
				{
					var attributeValue = attribute.Get(value);
					if (attribute.Adapter != null && attributeValue != null)
						attributeValue = attribute.Adapter.marshal(attributeValue);
					if (attributeValue != null)
						SetAttribute(element, attribute.Namespace, attribute.Name, SimpleValues.Format(attributeValue, attribute.SchemaType));
				}
				if (model.Value != null)
				{
					var text = model.Value.Get(value);
					if (model.Value.Adapter != null && text != null)
						text = model.Value.Adapter.marshal(text);
					if (text != null)
						element.AppendChild(document.CreateTextNode(SimpleValues.Format(text, model.Value.SchemaType)));
				}
				foreach (var child in model.Elements)
				{
					var childValue = child.Get(value);
					if (child.IsList)
					{
						if (childValue is java.util.Collection items)
							foreach (var item in items.toArray())
								Item(element, child, item);
					}
					else
						Item(element, child, childValue);
				}
			}

			private void Item(XmlElement parent, PropertyModel property, object value)
			{
				if (property.Adapter != null && value != null)
					value = property.Adapter.marshal(value);
				if (value == null && !property.Nillable)
					return;
				XmlElement element;
				if (value is JAXBElement wrapped)
				{
					element = Create(wrapped.getName().getNamespaceURI(), wrapped.getName().getLocalPart());
					value = wrapped.getValue();
				}
				else
					element = Create(property.Namespace, property.Name);
				if (value == null)
					SetNil(element);
				else
					Content(element, value, property.Adapter != null ? value.GetType() : property.ValueType, property);
				parent.AppendChild(element);
			}

			// A DOM element held by an Object field gives the field's element its attributes and children.
			private void CopyInto(XmlElement element, XmlNode node)
			{
				if (node is XmlDocument owner)
					node = owner.DocumentElement;
				if (node is XmlElement source)
				{
					foreach (XmlAttribute attribute in source.Attributes)
						element.Attributes.Append((XmlAttribute)document.ImportNode(attribute, true));
					foreach (XmlNode child in source.ChildNodes)
						element.AppendChild(document.ImportNode(child, true));
				}
				else
					element.AppendChild(document.ImportNode(node, true));
			}
		}

		// ---- reading ----

		internal object Unmarshal(XmlElement element)
		{
			var key = (element.NamespaceURI ?? "", element.LocalName);
			if (rootElements.TryGetValue(key, out var type))
				return Read(element, type, null);
			if (declaredElements.TryGetValue(key, out type))
				return Wrap(element, type);
			// A root element in a namespace matching no known element still binds here by its
			// local name alone, unlike JAXB, which reports it as an unexpected element.
			type = rootElements.Where(p => p.Key.Item2 == element.LocalName).Select(p => p.Value).FirstOrDefault();
			if (type != null)
				return Read(element, type, null);
			type = declaredElements.Where(p => p.Key.Item2 == element.LocalName).Select(p => p.Value).FirstOrDefault();
			if (type != null)
				return Wrap(element, type);
			var expected = string.Join(",", rootElements.Keys.Concat(declaredElements.Keys).Select(k => "<{" + k.Item1 + "}" + k.Item2 + ">"));
			throw new UnmarshalException("unexpected element (uri:\"" + element.NamespaceURI + "\", local:\"" + element.LocalName
				+ "\"). Expected elements are " + expected);
		}

		internal JAXBElement Wrap(XmlElement element, Type declaredType)
			=> new JAXBElement(new javax.xml.@namespace.QName(element.NamespaceURI ?? "", element.LocalName), declaredType, null, Read(element, declaredType, null));

		private object Read(XmlElement element, Type declared, PropertyModel property)
		{
			if (element.GetAttribute("nil", XsiNamespace) == "true")
				return null;
			if (property?.Adapter != null)
				return property.Adapter.unmarshal(Read(element, property.AdapterValueType, null));
			var type = declared;
			var xsiType = element.GetAttribute("type", XsiNamespace);
			if (xsiType.Length > 0)
			{
				// The xsi:type prefix is dropped and the class is found by local name alone,
				// unlike JAXB, which resolves the prefix to a namespace before looking up the
				// type.
				var name = xsiType.Substring(xsiType.IndexOf(':') + 1);
				if (typesByName.TryGetValue(name, out var named) && declared.IsAssignableFrom(named))
					type = named;
			}
			if (type == typeof(object))
				return org.w3c.dom.DomNodes.wrap(element);
			if (SimpleValues.IsSimple(type))
				return Text(element.InnerText, type, property?.SchemaType);
			var model = TypeModel.Of(type);
			var value = Activator.CreateInstance(type, true);
			foreach (var attribute in model.Attributes)
			{
				var node = element.GetAttributeNode(attribute.Name, attribute.Namespace)
					?? (string.IsNullOrEmpty(attribute.Namespace) ? null : element.GetAttributeNode(attribute.Name));
				if (node != null)
					Assign(value, attribute, attribute.Adapter != null
						? attribute.Adapter.unmarshal(Text(node.Value, attribute.AdapterValueType, null))
						: Text(node.Value, attribute.Type, attribute.SchemaType));
			}
			if (model.Value != null)
			{
				var text = element.InnerText;
				Assign(value, model.Value, model.Value.Adapter != null
					? model.Value.Adapter.unmarshal(Text(text, model.Value.AdapterValueType, null))
					: Text(text, model.Value.Type, model.Value.SchemaType));
			}
			foreach (XmlNode node in element.ChildNodes)
			{
				if (!(node is XmlElement child))
					continue;
				var match = model.Elements.FirstOrDefault(p => p.Name == child.LocalName && p.Namespace == (child.NamespaceURI ?? ""))
					?? model.Elements.FirstOrDefault(p => p.Name == child.LocalName);
				if (match == null)
					continue;
				var item = Read(child, match.ValueType, match);
				if (match.IsList)
				{
					var list = match.Get(value) as java.util.Collection;
					if (list == null)
					{
						list = new java.util.ArrayList();
						match.Set?.Invoke(value, list);
					}
					list.add(item);
				}
				else
					Assign(value, match, item);
			}
			return value;
		}

		// Text that does not fit the type leaves the value unset, as JAXB's default event handling does.
		private static object Text(string text, Type type, string schemaType)
		{
			try
			{
				return SimpleValues.Parse(text, type, schemaType);
			}
			catch (System.Exception e) when (e is FormatException || e is OverflowException || e is ArgumentException
				|| e is java.lang.IllegalArgumentException || e is InvalidCastException)
			{
				return null;
			}
		}

		private static void Assign(object target, PropertyModel property, object value)
		{
			if (property.Set == null || (value == null && property.Type.IsValueType))
				return;
			property.Set(target, value);
		}
	}
}
