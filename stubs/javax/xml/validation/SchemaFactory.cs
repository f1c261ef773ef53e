// Stand-in for javax.xml.validation.SchemaFactory, Schema and Validator: W3C XML Schema validation over XmlSchemaSet.
// Imports and includes are resolved through the LSResourceResolver when one is set (by namespace and location, as in
// Java); a validation error is thrown as org.xml.sax.SAXParseException.
using System.Xml;
using System.Xml.Schema;

namespace javax.xml.validation
{
	public class SchemaFactory : java.lang.Object
	{
		internal const string W3CXmlSchema = "http://www.w3.org/2001/XMLSchema";

		private org.w3c.dom.ls.LSResourceResolver resourceResolver;

		private SchemaFactory() { }

		public static SchemaFactory newInstance(string schemaLanguage)
		{
			if (schemaLanguage != W3CXmlSchema)
				throw new java.lang.IllegalArgumentException("No SchemaFactory that implements the schema language " + schemaLanguage);
			return new SchemaFactory();
		}

		public virtual void setResourceResolver(org.w3c.dom.ls.LSResourceResolver resourceResolver) { this.resourceResolver = resourceResolver; }

		public virtual Schema newSchema(transform.Source[] schemas)
		{
			var loader = new SchemaLoader(resourceResolver);
			foreach (var source in schemas)
				loader.Add(source);
			return new Schema(loader.Compile());
		}
	}

	public class Schema : java.lang.Object
	{
		internal readonly XmlSchemaSet set;

		internal Schema(XmlSchemaSet set) { this.set = set; }

		public virtual Validator newValidator() => new Validator(set);
	}

	public class Validator : java.lang.Object
	{
		private readonly XmlSchemaSet set;

		internal Validator(XmlSchemaSet set) { this.set = set; }

		// The only property the code sets (ACCESS_EXTERNAL_DTD) holds already: nothing external is fetched.
		public virtual void setProperty(string name, object value)
		{
			// An unknown name raises a plain SAXException here, where Java raises its subclass
			// SAXNotRecognizedException.
			if (name != XMLConstants.ACCESS_EXTERNAL_DTD && name != "http://javax.xml.XMLConstants/property/accessExternalSchema")
				throw new org.xml.sax.SAXException("Property not recognized: " + name);
		}

		public virtual void validate(transform.Source source)
		{
			// The DOCTYPE is ignored here, so entities declared in a document's internal subset
			// are not expanded; Java's parser reads that subset.
			var settings = new XmlReaderSettings
			{
				ValidationType = ValidationType.Schema,
				Schemas = set,
				DtdProcessing = DtdProcessing.Ignore,
				XmlResolver = null
			};
			settings.ValidationEventHandler += (sender, e) =>
			{
				if (e.Severity == XmlSeverityType.Error)
					throw SchemaLoader.ToSax(e.Exception);
			};
			try
			{
				using (var reader = Open(source, settings))
					while (reader.Read()) { }
			}
			catch (XmlException e)
			{
				throw new org.xml.sax.SAXParseException(e.Message, null, e.SourceUri, e.LineNumber, e.LinePosition, e);
			}
		}

		private static XmlReader Open(transform.Source source, XmlReaderSettings settings)
		{
			switch (source)
			{
				case transform.stream.StreamSource stream:
					return stream.OpenReader(settings);
				case transform.dom.DOMSource dom:
					return XmlReader.Create(new XmlNodeReader(org.w3c.dom.DomNodes.unwrap(dom.getNode())), settings);
				default:
					throw new java.lang.IllegalArgumentException("Source type not supported: " + source?.GetType().FullName);
			}
		}
	}
}
