// Stand-in for javax.xml.bind.Unmarshaller: reads XML (byte stream, reader, DOM node or
// StAX reader) back into the bound classes; a root element of a known class gives the object, one declared
// by an ObjectFactory (or read as a given class) gives a JAXBElement.
using System;
using System.Reflection;
using System.Xml;

namespace javax.xml.bind
{
	public interface Unmarshaller
	{
		object unmarshal(java.io.InputStream @is);

		object unmarshal(java.io.Reader reader);

		JAXBElement unmarshal(org.w3c.dom.Node node, java.lang.Class declaredType);

		JAXBElement unmarshal(javax.xml.stream.XMLStreamReader reader, java.lang.Class declaredType);
	}

	internal sealed class BindingUnmarshaller : java.lang.Object, Unmarshaller
	{
		private readonly XmlBinding binding;

		internal BindingUnmarshaller(XmlBinding binding) { this.binding = binding; }

		public object unmarshal(java.io.InputStream @is) => Read(() => Load(XmlReader.Create(@is.asStream(), Settings())), e => binding.Unmarshal(e));

		public object unmarshal(java.io.Reader reader) => Read(() => Load(XmlReader.Create(reader.asTextReader(), Settings())), e => binding.Unmarshal(e));

		public JAXBElement unmarshal(org.w3c.dom.Node node, java.lang.Class declaredType)
			=> (JAXBElement)Read(() => ElementOf(node), e => binding.Wrap(e, declaredType));

		public JAXBElement unmarshal(javax.xml.stream.XMLStreamReader reader, java.lang.Class declaredType)
			=> (JAXBElement)Read(() => Load(reader.XmlReader), e => binding.Wrap(e, declaredType));

		private static XmlReaderSettings Settings()
			=> new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null, IgnoreComments = true, IgnoreProcessingInstructions = true };

		private static XmlElement Load(XmlReader reader)
		{
			var document = new XmlDocument { XmlResolver = null };
			document.Load(reader);
			return document.DocumentElement;
		}

		private static XmlElement ElementOf(org.w3c.dom.Node node)
		{
			var xml = org.w3c.dom.DomNodes.unwrap(node);
			return xml as XmlElement ?? (xml as XmlDocument)?.DocumentElement
				?? throw new java.lang.IllegalArgumentException("not an element or document node");
		}

		private static object Read(Func<XmlElement> load, Func<XmlElement, object> bind)
		{
			try
			{
				return bind(load());
			}
			catch (JAXBException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				var cause = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
				throw new UnmarshalException(cause.Message, cause);
			}
		}
	}
}
