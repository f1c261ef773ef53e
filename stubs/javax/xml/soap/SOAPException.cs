// Stand-in for javax.xml.soap.SOAPException.
namespace javax.xml.soap
{
	public class SOAPException : java.lang.Exception
	{
		public SOAPException(string reason) : base(reason) { }
		public SOAPException(string reason, System.Exception cause) : base(reason, cause) { }
	}
}
