// Stand-in for javax.xml.transform.stream.StreamSource and StreamResult: XML read from a byte stream, a reader or a
// system id (file path or URL), and written to a writer.
namespace javax.xml.transform.stream
{
	public class StreamSource : java.lang.Object, Source
	{
		private readonly java.io.InputStream inputStream;
		private readonly java.io.Reader reader;
		private readonly string systemId;

		public StreamSource(java.io.InputStream inputStream) { this.inputStream = inputStream; }

		public StreamSource(java.io.Reader reader) { this.reader = reader; }

		public StreamSource(string systemId) { this.systemId = systemId; }

		// Opens the source as a System.Xml reader.
		internal System.Xml.XmlReader OpenReader(System.Xml.XmlReaderSettings settings)
		{
			if (inputStream != null)
				return System.Xml.XmlReader.Create(inputStream.asStream(), settings, systemId);
			if (reader != null)
				return System.Xml.XmlReader.Create(reader.asTextReader(), settings, systemId);
			if (systemId != null)
				return System.Xml.XmlReader.Create(systemId, settings);
			throw new TransformerException("The StreamSource has no input");
		}
	}

	public class StreamResult : java.lang.Object, Result
	{
		private readonly java.io.Writer writer;
		private readonly java.io.OutputStream outputStream;

		public StreamResult(java.io.Writer writer) { this.writer = writer; }

		public virtual java.io.Writer getWriter() => writer;

		public virtual java.io.OutputStream getOutputStream() => outputStream;
	}
}
