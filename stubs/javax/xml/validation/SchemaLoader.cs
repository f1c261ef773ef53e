// Stand-in plumbing for schema loading (used by SchemaFactory and DocumentBuilder): reads XSDs into an XmlSchemaSet and
// resolves their imports and includes through an LSResourceResolver, or by location when there is none.
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace javax.xml.validation
{
	internal sealed class SchemaLoader
	{
		private readonly org.w3c.dom.ls.LSResourceResolver resolver;
		private readonly XmlSchemaSet set = new XmlSchemaSet { XmlResolver = null };
		private readonly Dictionary<string, XmlSchema> loaded = new Dictionary<string, XmlSchema>();

		internal SchemaLoader(org.w3c.dom.ls.LSResourceResolver resolver)
		{
			this.resolver = resolver;
			if (resolver == null)
				set.XmlResolver = new XmlUrlResolver();
			set.ValidationEventHandler += (sender, e) =>
			{
				if (e.Severity == XmlSeverityType.Error)
					throw ToSax(e.Exception);
			};
		}

		internal static org.xml.sax.SAXParseException ToSax(XmlSchemaException e) =>
			new org.xml.sax.SAXParseException(e.Message, null, e.SourceUri, e.LineNumber, e.LinePosition, e);

		internal void Add(transform.Source source)
		{
			// Only a StreamSource is read here, while the JAXP newSchema also accepts DOM and SAX
			// sources; any other source throws.
			if (!(source is transform.stream.StreamSource stream))
				throw new java.lang.IllegalArgumentException("Schema source type not supported: " + source?.GetType().FullName);
			using (var reader = stream.OpenReader(ReaderSettings()))
				set.Add(Read(reader));
		}

		// A JAXP schemaSource attribute: a location, a stream, an InputSource, or an array of them.
		internal void AddSchemaSource(object source)
		{
			switch (source)
			{
				case null:
					return;
				case string location:
					using (var reader = XmlReader.Create(location, ReaderSettings()))
						set.Add(Read(reader));
					return;
				case java.io.InputStream input:
					Add(new transform.stream.StreamSource(input));
					return;
				case org.xml.sax.InputSource inputSource:
					Add(inputSource.getByteStream() != null ? new transform.stream.StreamSource(inputSource.getByteStream())
						: inputSource.getCharacterStream() != null ? new transform.stream.StreamSource(inputSource.getCharacterStream())
						: new transform.stream.StreamSource(inputSource.getSystemId()));
					return;
				case System.Array array:
					foreach (var item in array)
						AddSchemaSource(item);
					return;
				default:
					AddSchemaSource(java.lang.Object.instancehelper_toString(source));
					return;
			}
		}

		internal XmlSchemaSet Compile()
		{
			try
			{
				set.Compile();
			}
			catch (XmlSchemaException e)
			{
				throw ToSax(e);
			}
			return set;
		}

		private static XmlReaderSettings ReaderSettings() => new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };

		private XmlSchema Read(XmlReader reader)
		{
			XmlSchema schema;
			try
			{
				schema = XmlSchema.Read(reader, (sender, e) => { if (e.Severity == XmlSeverityType.Error) throw ToSax(e.Exception); });
			}
			catch (XmlException e)
			{
				throw new org.xml.sax.SAXParseException(e.Message, null, e.SourceUri, e.LineNumber, e.LinePosition, e);
			}
			if (resolver != null)
				ResolveExternals(schema);
			return schema;
		}

		// Each import or include is handed to the resolver with its namespace and location; the schema it returns is
		// attached to the import, so XmlSchemaSet does not look for the location itself.
		private void ResolveExternals(XmlSchema schema)
		{
			foreach (XmlSchemaObject external in schema.Includes)
			{
				var include = (XmlSchemaExternal)external;
				var ns = include is XmlSchemaImport import ? import.Namespace : schema.TargetNamespace;
				var key = ns + "|" + include.SchemaLocation;
				if (!loaded.TryGetValue(key, out var resolved))
				{
					var input = resolver.resolveResource(SchemaFactory.W3CXmlSchema, ns, null, include.SchemaLocation, schema.SourceUri);
					// A null from the resolver leaves this import without a schema, because the
					// set has no XmlResolver when a resolver is given; Java would instead open the
					// location itself.
					if (input == null)
						continue;
					using (var reader = Open(input))
					{
						if (reader == null)
							continue;
						resolved = XmlSchema.Read(reader, (sender, e) => { if (e.Severity == XmlSeverityType.Error) throw ToSax(e.Exception); });
					}
					loaded[key] = resolved;
					ResolveExternals(resolved);
				}
				include.Schema = resolved;
			}
		}

		private static XmlReader Open(org.w3c.dom.ls.LSInput input)
		{
			var settings = ReaderSettings();
			if (input.getCharacterStream() != null)
				return XmlReader.Create(input.getCharacterStream().asTextReader(), settings, input.getSystemId());
			if (input.getByteStream() != null)
				return XmlReader.Create(input.getByteStream().asStream(), settings, input.getSystemId());
			if (input.getStringData() != null)
				return XmlReader.Create(new StringReader(input.getStringData()), settings, input.getSystemId());
			return input.getSystemId() != null ? XmlReader.Create(input.getSystemId(), settings) : null;
		}
	}
}
