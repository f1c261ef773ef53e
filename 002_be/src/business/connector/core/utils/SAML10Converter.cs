using System.Xml;
using org.w3c.dom;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Converts a SAML 1.0 assertion between its XML text and a DOM element.
	/// </summary>
	public class SAML10Converter : java.lang.Object
	{
		private SAML10Converter()
		{
		}

		/// <summary>
		/// Parses the text, keeping its whitespace so a signed assertion stays intact.
		/// </summary>
		public static Element toElement(string xml)
		{
			XmlDocument document = new XmlDocument();
			document.PreserveWhitespace = true;
			document.LoadXml(xml);
			return (Element)DomNodes.wrap(document.DocumentElement);
		}

		public static string toXMLString(Element element)
		{
			return DomNodes.unwrap(element).OuterXml;
		}
	}
}
