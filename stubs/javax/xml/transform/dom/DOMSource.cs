// Stand-in for javax.xml.transform.dom.DOMSource and DOMResult: a DOM node as the input or output of a transform.
namespace javax.xml.transform.dom
{
	public class DOMSource : java.lang.Object, Source
	{
		private readonly org.w3c.dom.Node node;

		public DOMSource(org.w3c.dom.Node node) { this.node = node; }

		public virtual org.w3c.dom.Node getNode() => node;
	}

	public class DOMResult : java.lang.Object, Result
	{
		private org.w3c.dom.Node node;

		public virtual org.w3c.dom.Node getNode() => node;

		public virtual void setNode(org.w3c.dom.Node node) { this.node = node; }
	}
}
