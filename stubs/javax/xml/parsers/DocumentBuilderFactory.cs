// Stand-in for javax.xml.parsers.DocumentBuilderFactory, DocumentBuilder and ParserConfigurationException: DOM parsing
// over XmlDocument. Not namespace aware by default (as in Java: prefixes stay part of the names); validating against
// W3C XML Schema when the JAXP schemaLanguage/schemaSource attributes are set, else against the DTD; problems go to
// the ErrorHandler as org.xml.sax.SAXParseException, and a fatal one is thrown.
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;

namespace javax.xml.parsers
{
	public class DocumentBuilderFactory : java.lang.Object
	{
		internal const string SchemaLanguage = "http://java.sun.com/xml/jaxp/properties/schemaLanguage";
		internal const string SchemaSource = "http://java.sun.com/xml/jaxp/properties/schemaSource";
		internal const string DisallowDoctype = "http://apache.org/xml/features/disallow-doctype-decl";

		private static readonly HashSet<string> KnownFeatures = new HashSet<string>
		{
			DisallowDoctype,
			"http://xml.org/sax/features/external-general-entities",
			"http://xml.org/sax/features/external-parameter-entities",
			"http://apache.org/xml/features/nonvalidating/load-external-dtd",
			"http://javax.xml.XMLConstants/feature/secure-processing"
		};

		internal bool namespaceAware;
		internal bool validating;
		internal bool disallowDoctype;
		internal readonly Dictionary<string, object> attributes = new Dictionary<string, object>();

		protected DocumentBuilderFactory() { }

		public static DocumentBuilderFactory newInstance() => new DocumentBuilderFactory();

		public virtual void setNamespaceAware(bool awareness) { namespaceAware = awareness; }

		public virtual void setValidating(bool validating) { this.validating = validating; }

		// Entity references are always expanded by System.Xml; external entities and DTDs are never fetched.
		public virtual void setExpandEntityReferences(bool expandEntityRef) { }

		public virtual void setFeature(string name, bool value)
		{
			if (!KnownFeatures.Contains(name))
				throw new ParserConfigurationException("Feature not supported: " + name);
			// Only disallow-doctype-decl changes parsing here. The other accepted features change
			// nothing, because DocumentBuilder never fetches external entities or DTDs whatever
			// they hold. In Java they switch that loading on or off.
			if (name == DisallowDoctype)
				disallowDoctype = value;
		}

		public virtual void setAttribute(string name, object value)
		{
			if (name != SchemaLanguage && name != SchemaSource && name != XMLConstants.ACCESS_EXTERNAL_DTD && name != "http://javax.xml.XMLConstants/property/accessExternalSchema")
				throw new java.lang.IllegalArgumentException("Attribute not recognized: " + name);
			// The two access-external properties are only stored here. DocumentBuilder loads no
			// external resource whatever they hold.
			attributes[name] = value;
		}

		public virtual DocumentBuilder newDocumentBuilder()
		{
			XmlSchemaSet schemas = null;
			if (validating && attributes.TryGetValue(SchemaLanguage, out var language) && language != null)
			{
				if (!namespaceAware)
					throw new ParserConfigurationException("Schema validation needs a namespace aware parser");
				if ((string)language != validation.SchemaFactory.W3CXmlSchema)
					throw new ParserConfigurationException("Schema language not supported: " + language);
				var loader = new validation.SchemaLoader(null);
				try
				{
					attributes.TryGetValue(SchemaSource, out var source);
					loader.AddSchemaSource(source);
					schemas = loader.Compile();
				}
				catch (org.xml.sax.SAXException e)
				{
					throw new ParserConfigurationException("Unable to load the schema: " + e.getMessage());
				}
			}
			return new DocumentBuilder(namespaceAware, validating, disallowDoctype, schemas);
		}
	}

	public class DocumentBuilder : java.lang.Object
	{
		private readonly bool namespaceAware;
		private readonly bool validating;
		private readonly bool disallowDoctype;
		private readonly XmlSchemaSet schemas;
		private org.xml.sax.ErrorHandler errorHandler;

		internal DocumentBuilder(bool namespaceAware, bool validating, bool disallowDoctype, XmlSchemaSet schemas)
		{
			this.namespaceAware = namespaceAware;
			this.validating = validating;
			this.disallowDoctype = disallowDoctype;
			this.schemas = schemas;
		}

		public virtual void setErrorHandler(org.xml.sax.ErrorHandler errorHandler) { this.errorHandler = errorHandler; }

		public virtual org.w3c.dom.Document parse(java.io.InputStream input)
		{
			if (input == null)
				throw new java.lang.IllegalArgumentException("InputStream cannot be null");
			return parse(new org.xml.sax.InputSource(input));
		}

		public virtual org.w3c.dom.Document parse(org.xml.sax.InputSource source)
		{
			if (source == null)
				throw new java.lang.IllegalArgumentException("InputSource cannot be null");
			var systemId = source.getSystemId();
			// With no resolver, an external DTD or external entity is never loaded. Java's default
			// parser fetches both unless features turn that off.
			var settings = new XmlReaderSettings
			{
				DtdProcessing = disallowDoctype ? DtdProcessing.Prohibit : DtdProcessing.Parse,
				XmlResolver = null
			};
			if (validating)
			{
				settings.ValidationType = schemas != null ? ValidationType.Schema : ValidationType.DTD;
				if (schemas != null)
				{
					settings.Schemas = schemas;
					settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
				}
				settings.ValidationEventHandler += (sender, e) => Report(e, systemId);
			}
			var document = new XmlDocument { PreserveWhitespace = true, XmlResolver = null };
			try
			{
				using (var reader = Open(source, settings))
					document.Load(reader);
			}
			catch (XmlException e)
			{
				var fatal = new org.xml.sax.SAXParseException(e.Message, null, systemId, e.LineNumber, e.LinePosition, e);
				errorHandler?.fatalError(fatal);
				throw fatal;
			}
			return (org.w3c.dom.Document)org.w3c.dom.DomNodes.wrap(document);
		}

		private XmlReader Open(org.xml.sax.InputSource source, XmlReaderSettings settings)
		{
			System.IO.TextReader text = null;
			System.IO.Stream bytes = null;
			if (source.getCharacterStream() != null)
				text = source.getCharacterStream().asTextReader();
			else if (source.getByteStream() != null)
				bytes = source.getByteStream().asStream();
			if (namespaceAware)
			{
				if (text != null)
					return XmlReader.Create(text, settings, source.getSystemId());
				return bytes != null ? XmlReader.Create(bytes, settings, source.getSystemId()) : XmlReader.Create(source.getSystemId(), settings);
			}
			// Without namespace awareness the names are kept as written, as a DOM Level 1 parser does.
			var plain = text != null ? new XmlTextReader(source.getSystemId() ?? "", text)
				: bytes != null ? new XmlTextReader(source.getSystemId() ?? "", bytes)
				: new XmlTextReader(source.getSystemId());
			plain.Namespaces = false;
			plain.DtdProcessing = settings.DtdProcessing;
			plain.XmlResolver = null;
			return validating ? XmlReader.Create(plain, settings) : plain;
		}

		private void Report(ValidationEventArgs e, string systemId)
		{
			var problem = new org.xml.sax.SAXParseException(e.Message, null, e.Exception?.SourceUri ?? systemId,
				e.Exception?.LineNumber ?? -1, e.Exception?.LinePosition ?? -1, e.Exception);
			// Against a schema, System.Xml's warnings are elements and attributes that the schema does not declare,
			// which a validating parser reports as errors.
			bool warning = e.Severity == XmlSeverityType.Warning && schemas == null;
			if (errorHandler == null)
			{
				// Java's default handler only reports problems and goes on.
				System.Console.Error.WriteLine((warning ? "Warning: " : "Error: ") + problem.toString());
				return;
			}
			if (warning)
				errorHandler.warning(problem);
			else
				errorHandler.error(problem);
		}
	}

	public class ParserConfigurationException : java.lang.Exception
	{
		public ParserConfigurationException(string message) : base(message) { }
	}
}
