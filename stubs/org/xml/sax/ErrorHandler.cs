// Stand-in for org.xml.sax.ErrorHandler and InputSource.
namespace org.xml.sax
{
	public interface ErrorHandler
	{
		void warning(SAXParseException exception);

		void error(SAXParseException exception);

		void fatalError(SAXParseException exception);
	}

	public class InputSource : java.lang.Object
	{
		private java.io.InputStream byteStream;
		private java.io.Reader characterStream;
		private string systemId;

		public InputSource(java.io.InputStream byteStream) { this.byteStream = byteStream; }

		public virtual java.io.InputStream getByteStream() => byteStream;

		/// <summary>
		/// This and getSystemId always give null here, unlike the real InputSource.
		/// </summary>
		public virtual java.io.Reader getCharacterStream() => characterStream;

		public virtual string getSystemId() => systemId;
	}
}
