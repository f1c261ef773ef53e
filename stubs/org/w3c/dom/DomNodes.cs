// Stand-in for the DOM implementation behind org.w3c.dom: wrappers over System.Xml nodes.
// DomNodes.wrap(XmlNode) returns the wrapper of a System.Xml node (the same wrapper each time, so wrappers compare
// equal exactly when their nodes are the same); DomNodes.unwrap(Node) and Node.XmlNode give the System.Xml node back.
// Elements of a SOAP envelope (Envelope, Header, Body, Fault) are wrapped as the javax.xml.soap interfaces.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;

namespace org.w3c.dom
{
	public static class DomNodes
	{
		private static readonly ConditionalWeakTable<XmlNode, Node> wrappers = new ConditionalWeakTable<XmlNode, Node>();

		public static Node wrap(XmlNode node) => node == null ? null : wrappers.GetValue(node, Create);

		public static XmlNode unwrap(Node node) => node?.XmlNode;

		private static Node Create(XmlNode node)
		{
			switch (node)
			{
				case XmlDocument document:
					return new DocumentNode(document);
				case XmlElement element:
					return javax.xml.soap.SoapElements.wrap(element) ?? new ElementNode(element);
				default:
					return new DomNode(node);
			}
		}

		internal static string NullIfEmpty(string text) => string.IsNullOrEmpty(text) ? null : text;
	}

	internal class DomNode : java.lang.Object, Node
	{
		internal readonly XmlNode node;

		internal DomNode(XmlNode node) { this.node = node; }

		public XmlNode XmlNode => node;

		public string getNamespaceURI() => DomNodes.NullIfEmpty(node.NamespaceURI);

		public string getLocalName() =>
			node.NodeType == XmlNodeType.Element || node.NodeType == XmlNodeType.Attribute ? node.LocalName : null;

		public string getNodeValue() => node.Value;

		public string getTextContent()
		{
			switch (node.NodeType)
			{
				case XmlNodeType.Document:
				case XmlNodeType.DocumentType:
					return null;
				case XmlNodeType.Element:
				case XmlNodeType.DocumentFragment:
				case XmlNodeType.EntityReference:
					return node.InnerText;
				default:
					return node.Value;
			}
		}

		public NamedNodeMap getAttributes() => node.Attributes == null ? null : new AttributeMap(node.Attributes);

		public Node getFirstChild() => DomNodes.wrap(node.FirstChild);

		public override string toString() => "[" + node.Name + ": " + node.Value + "]";
	}

	internal class ElementNode : DomNode, Element
	{
		internal ElementNode(XmlElement element) : base(element) { }

		internal XmlElement element => (XmlElement)node;

		public NodeList getElementsByTagNameNS(string namespaceURI, string localName) =>
			new NodeListOf(element.GetElementsByTagName(localName, namespaceURI ?? ""));

		public void removeAttributeNS(string namespaceURI, string localName) =>
			element.RemoveAttribute(localName, namespaceURI ?? "");

		public override string toString() => "[" + node.Name + ": null]";
	}

	internal sealed class DocumentNode : DomNode, Document
	{
		internal DocumentNode(XmlDocument document) : base(document) { }

		public override string toString() => "[#document: null]";
	}

	internal sealed class NodeListOf : java.lang.Object, NodeList
	{
		private readonly IList<XmlNode> snapshot;
		private readonly XmlNodeList live;

		internal NodeListOf(XmlNodeList live) { this.live = live; }

		internal NodeListOf(IList<XmlNode> snapshot) { this.snapshot = snapshot; }

		public int getLength() => live?.Count ?? snapshot.Count;

		public Node item(int index)
		{
			if (index < 0 || index >= getLength())
				return null;
			return DomNodes.wrap(live != null ? live[index] : snapshot[index]);
		}
	}

	internal sealed class AttributeMap : java.lang.Object, NamedNodeMap
	{
		private readonly XmlAttributeCollection attributes;

		internal AttributeMap(XmlAttributeCollection attributes) { this.attributes = attributes; }

		public Node getNamedItem(string name) => DomNodes.wrap(attributes[name]);
	}
}
