// Stand-in for javax.xml.stream (XMLInputFactory, XMLStreamReader, XMLStreamException): a pull reader over
// System.Xml.XmlReader. XMLStreamReader.XmlReader gives the underlying reader to the stand-ins that consume it (JAXB).
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace javax.xml.stream
{
	public class XMLInputFactory : java.lang.Object
	{
		public const string SUPPORT_DTD = "javax.xml.stream.supportDTD";
		public const string IS_SUPPORTING_EXTERNAL_ENTITIES = "javax.xml.stream.isSupportingExternalEntities";

		private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

		protected XMLInputFactory() { }

		public static XMLInputFactory newInstance() => new XMLInputFactory();

		public virtual void setProperty(string name, object value)
		{
			// Any other property is refused, including ones the JDK factory accepts, such as
			// javax.xml.stream.isNamespaceAware.
			if (name != SUPPORT_DTD && name != IS_SUPPORTING_EXTERNAL_ENTITIES)
				throw new java.lang.IllegalArgumentException("Property " + name + " is not supported");
			properties[name] = value;
		}

		private bool Flag(string name) => !properties.TryGetValue(name, out var value) || value is java.lang.Boolean b && b.booleanValue();

		public virtual XMLStreamReader createXMLStreamReader(java.io.InputStream stream, string encoding)
		{
			// External entities are never resolved, whatever IS_SUPPORTING_EXTERNAL_ENTITIES
			// holds.
			var settings = new XmlReaderSettings
			{
				DtdProcessing = Flag(SUPPORT_DTD) ? DtdProcessing.Parse : DtdProcessing.Ignore,
				XmlResolver = null
			};
			try
			{
				var input = stream.asStream();
				var reader = encoding == null ? XmlReader.Create(input, settings)
					: XmlReader.Create(new StreamReader(input, Encoding.GetEncoding(encoding)), settings);
				return new StreamReaderOf(reader);
			}
			catch (System.ArgumentException e)
			{
				throw new XMLStreamException("Unsupported encoding " + encoding, e);
			}
		}
	}

	public interface XMLStreamReader
	{
		XmlReader XmlReader { get; }
	}

	internal sealed class StreamReaderOf : java.lang.Object, XMLStreamReader
	{
		internal StreamReaderOf(XmlReader reader) { XmlReader = reader; }

		public XmlReader XmlReader { get; }
	}

	public class XMLStreamException : java.lang.Exception
	{
		public XMLStreamException(string message, System.Exception cause) : base(message, cause) { }
	}
}
