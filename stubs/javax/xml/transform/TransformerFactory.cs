// Stand-in for javax.xml.transform.TransformerFactory and Transformer: the identity transform (copy a DOM or stream
// source to a stream or DOM result) over System.Xml, honouring the output properties method, encoding, indent,
// omit-xml-declaration, standalone and the indent amount.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using javax.xml.transform.dom;
using javax.xml.transform.stream;

namespace javax.xml.transform
{
	// External DTDs and stylesheets are never fetched here, so the secure-processing feature and the access
	// attributes are checked for their names and otherwise hold already.
	public class TransformerFactory : java.lang.Object
	{
		private const string SecureProcessing = "http://javax.xml.XMLConstants/feature/secure-processing";

		protected TransformerFactory() { }

		public static TransformerFactory newInstance() => new TransformerFactory();

		public virtual void setFeature(string name, bool value)
		{
			if (name == null)
				throw new java.lang.NullPointerException("the feature name is null");
			if (name != SecureProcessing)
				throw new TransformerConfigurationException("feature not supported: " + name);
		}

		public virtual void setAttribute(string name, object value)
		{
			if (name != XMLConstants.ACCESS_EXTERNAL_DTD && name != XMLConstants.ACCESS_EXTERNAL_STYLESHEET)
				throw new java.lang.IllegalArgumentException("attribute not supported: " + name);
		}

		public virtual Transformer newTransformer() => new Transformer();
	}

	public class Transformer : java.lang.Object
	{
		private static readonly HashSet<string> KnownProperties = new HashSet<string>
		{
			"method", "version", "encoding", "omit-xml-declaration", "standalone", "doctype-public", "doctype-system",
			"cdata-section-elements", "indent", "media-type"
		};

		private const string IndentAmount = "{http://xml.apache.org/xslt}indent-amount";

		private readonly Dictionary<string, string> properties = new Dictionary<string, string>();

		internal Transformer() { }

		public virtual void setOutputProperty(string name, string value)
		{
			// doctype-public, doctype-system, cdata-section-elements, version and media-type are
			// accepted and stored, but Serialize never reads them. Java writes a DOCTYPE for
			// doctype-system and CDATA sections for the listed elements.
			if (name == null || !KnownProperties.Contains(name) && !name.StartsWith("{"))
				throw new java.lang.IllegalArgumentException("unknown output property: " + name);
			properties[name] = value;
		}

		private string Property(string name, string defaultValue) => properties.TryGetValue(name, out var value) && value != null ? value : defaultValue;

		private bool Indent => Property("indent", "no") == "yes";

		public virtual void transform(Source source, Result result)
		{
			try
			{
				var node = Read(source);
				switch (result)
				{
					case StreamResult stream:
						WriteStream(node, stream);
						break;
					case DOMResult dom:
						WriteDom(node, dom);
						break;
					default:
						throw new TransformerException("Result type not supported: " + result?.GetType().FullName);
				}
			}
			catch (XmlException e)
			{
				throw new TransformerException(e.Message, e);
			}
			catch (IOException e)
			{
				throw new TransformerException(e.Message, e);
			}
		}

		private XmlNode Read(Source source)
		{
			switch (source)
			{
				case DOMSource dom:
					return org.w3c.dom.DomNodes.unwrap(dom.getNode()) ?? new XmlDocument();
				case StreamSource stream:
					var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
					var document = new XmlDocument { PreserveWhitespace = !Indent, XmlResolver = null };
					using (var reader = stream.OpenReader(settings))
						document.Load(reader);
					return document;
				default:
					throw new TransformerException("Source type not supported: " + source?.GetType().FullName);
			}
		}

		private Encoding OutputEncoding()
		{
			var encoding = Encoding.GetEncoding(Property("encoding", "UTF-8"));
			return encoding is UTF8Encoding ? new UTF8Encoding(false) : encoding;
		}

		private string Serialize(XmlNode node)
		{
			// Any method but text, html included, is written as XML. Java writes html output with
			// HTML rules, such as void elements left unclosed.
			if (Property("method", "xml") == "text")
				return node.InnerText;
			int amount = int.TryParse(Property(IndentAmount, "4"), out var n) ? n : 4;
			var settings = new XmlWriterSettings
			{
				OmitXmlDeclaration = true,
				Indent = Indent,
				IndentChars = new string(' ', amount),
				ConformanceLevel = ConformanceLevel.Fragment,
				NewLineHandling = NewLineHandling.None
			};
			var text = new StringBuilder();
			if (Property("omit-xml-declaration", "no") != "yes")
			{
				text.Append("<?xml version=\"1.0\" encoding=\"").Append(Property("encoding", "UTF-8")).Append('"');
				if (node is XmlDocument || properties.ContainsKey("standalone"))
					text.Append(" standalone=\"").Append(Property("standalone", "no")).Append('"');
				text.Append("?>");
				if (Indent)
					text.Append(settings.NewLineChars);
			}
			using (var writer = XmlWriter.Create(text, settings))
			{
				if (node is XmlDocument document)
				{
					foreach (XmlNode child in document.ChildNodes)
						if (child.NodeType != XmlNodeType.XmlDeclaration)
							child.WriteTo(writer);
				}
				else
					node.WriteTo(writer);
			}
			if (Indent)
				text.Append(settings.NewLineChars);
			return text.ToString();
		}

		private void WriteStream(XmlNode node, StreamResult result)
		{
			var text = Serialize(node);
			if (result.getWriter() != null)
			{
				result.getWriter().write(text);
				result.getWriter().flush();
			}
			else if (result.getOutputStream() != null)
			{
				var bytes = OutputEncoding().GetBytes(text);
				result.getOutputStream().write(bytes, 0, bytes.Length);
				result.getOutputStream().flush();
			}
			else
				throw new TransformerException("The StreamResult has no output");
		}

		private static void WriteDom(XmlNode node, DOMResult result)
		{
			var target = org.w3c.dom.DomNodes.unwrap(result.getNode());
			if (target == null)
			{
				target = new XmlDocument();
				result.setNode(org.w3c.dom.DomNodes.wrap(target));
			}
			var owner = target as XmlDocument ?? target.OwnerDocument;
			var nodes = node is XmlDocument document ? (IEnumerable<XmlNode>)new List<XmlNode>(Children(document)) : new[] { node };
			foreach (var child in nodes)
				target.AppendChild(owner.ImportNode(child, true));
		}

		private static IEnumerable<XmlNode> Children(XmlDocument document)
		{
			foreach (XmlNode child in document.ChildNodes)
				if (child.NodeType != XmlNodeType.XmlDeclaration)
					yield return child;
		}
	}
}
