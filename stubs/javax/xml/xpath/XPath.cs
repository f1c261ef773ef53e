// Stand-in for javax.xml.xpath (XPathFactory, XPath, XPathConstants, XPathExpressionException): XPath 1.0 over
// System.Xml.XPath, with prefixes resolved through the NamespaceContext that is set.
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.Xml.XPath;
using javax.xml.@namespace;

namespace javax.xml.xpath
{
	public class XPathFactory : java.lang.Object
	{
		protected XPathFactory() { }

		public static XPathFactory newInstance() => new XPathFactory();

		public virtual XPath newXPath() => new XPath();
	}

	public class XPathConstants : java.lang.Object
	{
		private XPathConstants() { }

		public static readonly QName NUMBER = new QName("http://www.w3.org/1999/XSL/Transform", "NUMBER");
		public static readonly QName BOOLEAN = new QName("http://www.w3.org/1999/XSL/Transform", "BOOLEAN");
		public static readonly QName NODESET = new QName("http://www.w3.org/1999/XSL/Transform", "NODESET");
	}

	public class XPath : java.lang.Object
	{
		private NamespaceContext namespaceContext;

		internal XPath() { }

		public virtual void setNamespaceContext(NamespaceContext namespaceContext)
		{
			if (namespaceContext == null)
				throw new java.lang.NullPointerException("the namespace context is null");
			this.namespaceContext = namespaceContext;
		}

		public virtual object evaluate(string expression, object item, QName returnType)
		{
			if (expression == null || returnType == null)
				throw new java.lang.NullPointerException("the expression or the return type is null");
			// Only NODESET, NUMBER and BOOLEAN are evaluated; Java also gives STRING and NODE
			// results, which this stub neither defines nor accepts.
			if (!returnType.equals(XPathConstants.NODESET) && !returnType.equals(XPathConstants.NUMBER) && !returnType.equals(XPathConstants.BOOLEAN))
				throw new java.lang.IllegalArgumentException("return type not supported: " + returnType);
			XPathNavigator navigator = (item is org.w3c.dom.Node node ? node.XmlNode : new XmlDocument()).CreateNavigator();
			try
			{
				var compiled = XPathExpression.Compile(expression);
				if (namespaceContext != null)
					compiled.SetContext(new Resolver(namespaceContext));
				if (returnType.equals(XPathConstants.NODESET))
				{
					if (compiled.ReturnType != XPathResultType.NodeSet)
						throw new XPathExpressionException("Can not convert the result of " + expression + " to a NodeList");
					var nodes = new List<XmlNode>();
					foreach (XPathNavigator found in navigator.Select(compiled))
						nodes.Add(((IHasXmlNode)found).GetNode());
					return new org.w3c.dom.NodeListOf(nodes);
				}
				var value = navigator.Evaluate(compiled);
				if (returnType.equals(XPathConstants.BOOLEAN))
					return java.lang.Boolean.valueOf(ToBoolean(value));
				return ToNumber(value);
			}
			catch (System.Xml.XPath.XPathException e)
			{
				throw new XPathExpressionException(e);
			}
		}

		private static bool ToBoolean(object value)
		{
			switch (value)
			{
				case bool b: return b;
				case double d: return d != 0 && !double.IsNaN(d);
				case string s: return s.Length > 0;
				case XPathNodeIterator nodes: return nodes.MoveNext();
				default: return false;
			}
		}

		private static double ToNumber(object value)
		{
			switch (value)
			{
				case double d: return d;
				case bool b: return b ? 1 : 0;
				case string s: return ParseNumber(s);
				case XPathNodeIterator nodes: return nodes.MoveNext() ? ParseNumber(nodes.Current.Value) : double.NaN;
				default: return double.NaN;
			}
		}

		private static double ParseNumber(string text) =>
			double.TryParse(text.Trim(), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var d) ? d : double.NaN;

		private sealed class Resolver : IXmlNamespaceResolver
		{
			private readonly NamespaceContext context;

			internal Resolver(NamespaceContext context) { this.context = context; }

			public IDictionary<string, string> GetNamespacesInScope(XmlNamespaceScope scope) => new Dictionary<string, string>();

			public string LookupNamespace(string prefix) => context.getNamespaceURI(prefix);

			public string LookupPrefix(string namespaceName) => context.getPrefix(namespaceName);
		}
	}

	public class XPathException : java.lang.Exception
	{
		public XPathException(string message) : base(message) { }
		public XPathException(System.Exception cause) : base(cause?.Message, cause) { }
	}

	public class XPathExpressionException : XPathException
	{
		public XPathExpressionException(string message) : base(message) { }
		public XPathExpressionException(System.Exception cause) : base(cause) { }
	}
}
