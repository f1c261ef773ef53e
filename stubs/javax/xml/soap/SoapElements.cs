// Stand-in for the SAAJ implementation of the envelope elements: DOM element wrappers that know the SOAP 1.1 (and 1.2) layout.
using System.Xml;
using org.w3c.dom;

namespace javax.xml.soap
{
	internal static class SoapElements
	{
		internal const string SOAP11 = "http://schemas.xmlsoap.org/soap/envelope/";
		internal const string SOAP12 = "http://www.w3.org/2003/05/soap-envelope";

		internal static bool IsSoapNamespace(string ns) => ns == SOAP11 || ns == SOAP12;

		// Called by DomNodes for every new element wrapper: the envelope's own elements get their SOAP interface.
		internal static Node wrap(XmlElement element)
		{
			// Other elements get no SOAP wrapper here, whereas in Java's SAAJ every element of the
			// message is a SOAPElement.
			if (!IsSoapNamespace(element.NamespaceURI))
				return element.ParentNode is XmlElement parent && IsSoapNamespace(parent.NamespaceURI) && parent.LocalName == "Body"
					? new BodyElement(element) : null;
			switch (element.LocalName)
			{
				case "Envelope": return new Envelope(element);
				case "Header": return new Header(element);
				case "Body": return new Body(element);
				case "Fault": return new Fault(element);
				default: return null;
			}
		}

		internal static XmlElement ChildElement(XmlElement parent, string ns, string localName)
		{
			for (var child = parent.FirstChild; child != null; child = child.NextSibling)
				if (child is XmlElement e && e.LocalName == localName && e.NamespaceURI == ns)
					return e;
			return null;
		}
	}

	internal class SoapElement : ElementNode, SOAPElement
	{
		internal SoapElement(XmlElement element) : base(element) { }

		public java.util.Iterator getChildElements(javax.xml.@namespace.QName qname)
		{
			var list = new java.util.ArrayList();
			foreach (XmlNode child in element.ChildNodes)
				if (child is XmlElement e && e.LocalName == qname.getLocalPart() && e.NamespaceURI == qname.getNamespaceURI())
					list.add(DomNodes.wrap(e));
			return list.iterator();
		}
	}

	internal sealed class Envelope : SoapElement, SOAPEnvelope
	{
		internal Envelope(XmlElement element) : base(element) { }

		public SOAPHeader getHeader() => (SOAPHeader)DomNodes.wrap(SoapElements.ChildElement(element, element.NamespaceURI, "Header"));

		public SOAPBody getBody() => (SOAPBody)DomNodes.wrap(SoapElements.ChildElement(element, element.NamespaceURI, "Body"));
	}

	internal sealed class Header : SoapElement, SOAPHeader
	{
		internal Header(XmlElement element) : base(element) { }
	}

	internal class BodyElement : SoapElement, SOAPBodyElement
	{
		internal BodyElement(XmlElement element) : base(element) { }
	}

	internal sealed class Body : SoapElement, SOAPBody
	{
		internal Body(XmlElement element) : base(element) { }

		public SOAPFault getFault() => (SOAPFault)DomNodes.wrap(SoapElements.ChildElement(element, element.NamespaceURI, "Fault"));

		public bool hasFault() => getFault() != null;
	}

	internal sealed class Fault : BodyElement, SOAPFault
	{
		internal Fault(XmlElement element) : base(element) { }

		public string getFaultString()
		{
			if (element.NamespaceURI == SoapElements.SOAP12)
			{
				var reason = SoapElements.ChildElement(element, SoapElements.SOAP12, "Reason");
				var text = reason == null ? null : SoapElements.ChildElement(reason, SoapElements.SOAP12, "Text");
				return text?.InnerText;
			}
			return SoapElements.ChildElement(element, "", "faultstring")?.InnerText;
		}
	}
}
