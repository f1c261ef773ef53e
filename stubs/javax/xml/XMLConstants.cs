// Stand-in for javax.xml.XMLConstants: the JAXP property names the code passes.
namespace javax.xml
{
	public sealed class XMLConstants : java.lang.Object
	{
		private XMLConstants() { }

		public const string ACCESS_EXTERNAL_DTD = "http://javax.xml.XMLConstants/property/accessExternalDTD";
		public const string ACCESS_EXTERNAL_STYLESHEET = "http://javax.xml.XMLConstants/property/accessExternalStylesheet";
	}
}
