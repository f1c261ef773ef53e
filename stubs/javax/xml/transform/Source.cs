// Stand-in for javax.xml.transform.Source, Result, OutputKeys, TransformerException and TransformerConfigurationException.
namespace javax.xml.transform
{
	public interface Source
	{
	}

	public interface Result
	{
	}

	public class OutputKeys : java.lang.Object
	{
		private OutputKeys() { }

		public const string ENCODING = "encoding";
		public const string INDENT = "indent";
		public const string METHOD = "method";
		public const string OMIT_XML_DECLARATION = "omit-xml-declaration";
	}

	public class TransformerException : java.lang.Exception
	{
		public TransformerException(string message) : base(message) { }
		public TransformerException(System.Exception e) : base(e) { }
		public TransformerException(string message, System.Exception e) : base(message, e) { }
	}

	public class TransformerConfigurationException : TransformerException
	{
		public TransformerConfigurationException(string message) : base(message) { }
		public TransformerConfigurationException(string message, System.Exception e) : base(message, e) { }
	}
}
