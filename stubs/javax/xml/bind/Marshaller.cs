// Stand-in for javax.xml.bind.Marshaller: writes a bound object (or JAXBElement) as XML to a byte stream,
// a writer or a DOM node; honours jaxb.formatted.output, jaxb.encoding and jaxb.fragment.
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;

namespace javax.xml.bind
{
	/// <summary>
	/// Java's Marshaller also has getProperty, listeners, adapters, schema validation and more
	/// marshal targets; none exist here.
	/// </summary>
	public interface Marshaller
	{
		void marshal(object jaxbElement, java.io.OutputStream os);

		void marshal(object jaxbElement, java.io.Writer writer);

		void marshal(object jaxbElement, org.w3c.dom.Node node);

		void setProperty(string name, object value);
	}

	internal sealed class BindingMarshaller : java.lang.Object, Marshaller
	{
		private readonly XmlBinding binding;
		private bool formatted;
		private bool fragment;
		private string encoding = "UTF-8";

		internal BindingMarshaller(XmlBinding binding) { this.binding = binding; }

		public void setProperty(string name, object value)
		{
			switch (name)
			{
				case "jaxb.formatted.output":
					formatted = Flag(value);
					break;
				case "jaxb.fragment":
					fragment = Flag(value);
					break;
				case "jaxb.encoding":
					encoding = (string)value;
					break;
				default:
					// Java's Marshaller throws PropertyException, a JAXBException subclass, for
					// unknown names; this one throws plain JAXBException, including for the
					// standard schema-location properties.
					throw new JAXBException("property \"" + name + "\" is not supported");
			}
		}

		private static bool Flag(object value)
			=> value is bool b ? b : value is java.lang.Boolean j ? j.booleanValue() : "true".Equals(value as string, StringComparison.OrdinalIgnoreCase);

		public void marshal(object jaxbElement, java.io.OutputStream os)
		{
			var bytes = Serialize(jaxbElement);
			os.write(bytes, 0, bytes.Length);
			os.flush();
		}

		public void marshal(object jaxbElement, java.io.Writer writer)
		{
			var text = TextEncoding().GetString(Serialize(jaxbElement));
			writer.write(text);
			writer.flush();
		}

		public void marshal(object jaxbElement, org.w3c.dom.Node node)
		{
			var target = org.w3c.dom.DomNodes.unwrap(node);
			var document = target as XmlDocument ?? target.OwnerDocument;
			target.AppendChild(Build(jaxbElement, document));
		}

		private Encoding TextEncoding()
			=> string.Equals(encoding, "UTF-8", StringComparison.OrdinalIgnoreCase) ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding);

		private XmlElement Build(object jaxbElement, XmlDocument document)
		{
			try
			{
				return binding.Marshal(jaxbElement, document);
			}
			catch (JAXBException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				var cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				throw new JAXBException(cause.Message, cause);
			}
		}

		private byte[] Serialize(object jaxbElement)
		{
			var document = new XmlDocument();
			document.AppendChild(Build(jaxbElement, document));
			var settings = new XmlWriterSettings
			{
				Encoding = TextEncoding(),
				Indent = formatted,
				IndentChars = "    ",
				OmitXmlDeclaration = fragment,
			};
			using (var buffer = new MemoryStream())
			{
				using (var writer = XmlWriter.Create(buffer, settings))
				{
					if (!fragment)
						writer.WriteStartDocument(true);
					document.DocumentElement.WriteTo(writer);
				}
				return buffer.ToArray();
			}
		}
	}
}
