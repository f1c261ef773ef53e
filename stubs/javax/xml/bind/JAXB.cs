// Stand-in for javax.xml.bind.JAXB: one-call marshalling; a class without XmlRootElement is written
// under its decapitalized class name, as JAXB does.
namespace javax.xml.bind
{
	/// <summary>
	/// Only marshal to a Writer exists here; JAXB also offers other targets and unmarshal.
	/// </summary>
	public sealed class JAXB : java.lang.Object
	{
		private JAXB() { }

		public static void marshal(object jaxbObject, java.io.Writer xml)
		{
			try
			{
				object element = jaxbObject;
				if (!(jaxbObject is JAXBElement) && !TypeModel.Of(jaxbObject.GetType()).IsRoot)
					element = new JAXBElement(new javax.xml.@namespace.QName("", TypeModel.Decapitalize(TypeModel.SimpleName(jaxbObject.GetType()))),
						jaxbObject.GetType(), null, jaxbObject);
				var type = element is JAXBElement wrapped ? (System.Type)wrapped.getDeclaredType() : jaxbObject.GetType();
				var marshaller = JAXBContext.newInstance(type).createMarshaller();
				marshaller.setProperty("jaxb.formatted.output", java.lang.Boolean.TRUE);
				marshaller.marshal(element, xml);
			}
			catch (JAXBException e)
			{
				throw new DataBindingException(e);
			}
		}
	}

	public class DataBindingException : java.lang.RuntimeException
	{
		public DataBindingException(System.Exception cause) : base(cause) { }
	}
}
