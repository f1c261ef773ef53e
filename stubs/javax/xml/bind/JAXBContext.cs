// Stand-in for javax.xml.bind.JAXBContext: the entry point of the binding for a set of classes (with the
// classes they reach), handing out marshallers and unmarshallers that work on those classes' annotations.
using System;

namespace javax.xml.bind
{
	public abstract class JAXBContext : java.lang.Object
	{
		protected JAXBContext() { }

		public static JAXBContext newInstance(params java.lang.Class[] classesToBeBound)
		{
			if (classesToBeBound == null || Array.IndexOf(classesToBeBound, null) >= 0)
				throw new java.lang.IllegalArgumentException("classesToBeBound");
			try
			{
				return new BindingContext(XmlBinding.For(Array.ConvertAll(classesToBeBound, c => (Type)c)));
			}
			catch (JAXBException)
			{
				throw;
			}
			catch (System.Exception e)
			{
				throw new JAXBException(e.Message, e);
			}
		}

		public abstract Marshaller createMarshaller();

		public abstract Unmarshaller createUnmarshaller();
	}

	internal sealed class BindingContext : JAXBContext
	{
		private readonly XmlBinding binding;

		internal BindingContext(XmlBinding binding) { this.binding = binding; }

		public override Marshaller createMarshaller() => new BindingMarshaller(binding);

		public override Unmarshaller createUnmarshaller() => new BindingUnmarshaller(binding);
	}
}
