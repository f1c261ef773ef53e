// Stand-in for javax.xml.soap.SOAPMessage and SOAPPart: a SOAP envelope held as a System.Xml document.
using System.IO;
using System.Text;
using System.Xml;

namespace javax.xml.soap
{
	/// <summary>
	/// No MIME headers or attachments, which Java's SOAPMessage carries.
	/// </summary>
	public class SOAPMessage : java.lang.Object
	{
		private readonly SOAPPart part;

		internal SOAPMessage(XmlDocument document) { part = new SOAPPart(document); }

		public virtual SOAPPart getSOAPPart() => part;

		public virtual SOAPBody getSOAPBody()
		{
			var body = part.getEnvelope().getBody();
			if (body == null)
				throw new SOAPException("The envelope has no Body");
			return body;
		}

		public virtual SOAPHeader getSOAPHeader() => part.getEnvelope().getHeader();

		// The DOM is the message itself, so there is nothing to bring up to date.
		public virtual void saveChanges() { }

		public virtual void writeTo(java.io.OutputStream @out)
		{
			var bytes = toByteArray();
			@out.write(bytes, 0, bytes.Length);
			@out.flush();
		}

		internal byte[] toByteArray()
		{
			var buffer = new MemoryStream();
			var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), OmitXmlDeclaration = true };
			using (var writer = XmlWriter.Create(buffer, settings))
				part.document.Save(writer);
			return buffer.ToArray();
		}
	}

	public class SOAPPart : java.lang.Object
	{
		internal readonly XmlDocument document;

		internal SOAPPart(XmlDocument document) { this.document = document; }

		public virtual SOAPEnvelope getEnvelope()
		{
			if (!(org.w3c.dom.DomNodes.wrap(document.DocumentElement) is SOAPEnvelope envelope))
				throw new SOAPException("The message holds no SOAP Envelope");
			return envelope;
		}
	}
}
