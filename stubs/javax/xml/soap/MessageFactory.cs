// Stand-in for javax.xml.soap.MessageFactory and MimeHeaders: makes empty SOAP 1.1 messages and reads messages from bytes.
using System.Collections.Generic;
using System.Xml;

namespace javax.xml.soap
{
	public class MessageFactory : java.lang.Object
	{
		private MessageFactory() { }

		public static MessageFactory newInstance() => new MessageFactory();

		public virtual SOAPMessage createMessage()
		{
			var document = new XmlDocument { PreserveWhitespace = true };
			var envelope = document.CreateElement("SOAP-ENV", "Envelope", SoapElements.SOAP11);
			document.AppendChild(envelope);
			envelope.AppendChild(document.CreateElement("SOAP-ENV", "Header", SoapElements.SOAP11));
			envelope.AppendChild(document.CreateElement("SOAP-ENV", "Body", SoapElements.SOAP11));
			return new SOAPMessage(document);
		}

		/// <summary>
		/// The MIME headers are ignored and the stream is read as a bare XML envelope. SAAJ reads
		/// the Content-Type header and MIME attachments.
		/// </summary>
		public virtual SOAPMessage createMessage(MimeHeaders headers, java.io.InputStream @in)
		{
			var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
			try
			{
				var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
				using (var reader = XmlReader.Create(@in.asStream(), settings))
					document.Load(reader);
			}
			catch (XmlException e)
			{
				throw new SOAPException("Unable to parse the SOAP message: " + e.Message, e);
			}
			var root = document.DocumentElement;
			if (root.LocalName != "Envelope" || !SoapElements.IsSoapNamespace(root.NamespaceURI))
				throw new SOAPException("The message is not a SOAP envelope: {" + root.NamespaceURI + "}" + root.LocalName);
			return new SOAPMessage(document);
		}
	}

	public class MimeHeaders : java.lang.Object
	{
	}
}
