// Stand-in for the org.w3c.dom interfaces (Node, Element, Document, NodeList, NamedNodeMap) as the code calls them.
// Every node is a wrapper around a System.Xml node: Node.XmlNode reaches it, and org.w3c.dom.DomNodes.wrap(XmlNode)
// gives the wrapper of a System.Xml node (always the same wrapper for the same node).
namespace org.w3c.dom
{
	public interface Node
	{
		System.Xml.XmlNode XmlNode { get; }

		string getNamespaceURI();

		string getLocalName();

		string getNodeValue();

		string getTextContent();

		NamedNodeMap getAttributes();

		Node getFirstChild();
	}

	public interface Element : Node
	{
		NodeList getElementsByTagNameNS(string namespaceURI, string localName);

		void removeAttributeNS(string namespaceURI, string localName);
	}

	public interface Document : Node
	{
	}

	public interface NodeList
	{
		int getLength();

		Node item(int index);
	}

	public interface NamedNodeMap
	{
		Node getNamedItem(string name);
	}
}
