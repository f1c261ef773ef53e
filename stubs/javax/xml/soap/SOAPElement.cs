// Stand-in for the javax.xml.soap element interfaces (SOAPElement, SOAPEnvelope, SOAPHeader, SOAPBody, SOAPBodyElement, SOAPFault):
// DOM elements of the envelope, over System.Xml through org.w3c.dom.DomNodes.
namespace javax.xml.soap
{
	public interface SOAPElement : org.w3c.dom.Element
	{
		java.util.Iterator getChildElements(javax.xml.@namespace.QName qname);
	}

	public interface SOAPEnvelope : SOAPElement
	{
		SOAPHeader getHeader();

		SOAPBody getBody();
	}

	public interface SOAPHeader : SOAPElement
	{
	}

	public interface SOAPBodyElement : SOAPElement
	{
	}

	public interface SOAPBody : SOAPElement
	{
		SOAPFault getFault();

		bool hasFault();
	}

	public interface SOAPFault : SOAPBodyElement
	{
		string getFaultString();
	}
}
