// Stand-in for javax.xml.transform.Source, Result, TransformerException and TransformerConfigurationException.
namespace javax.xml.transform
{
	/// <summary>
	/// Unlike javax.xml.transform.Source, this has no getSystemId or setSystemId.
	/// </summary>
	public interface Source
	{
	}

	public interface Result
	{
	}

	public class TransformerException : java.lang.Exception
	{
		public TransformerException(string message) : base(message) { }
		public TransformerException(string message, System.Exception e) : base(message, e) { }
	}

	public class TransformerConfigurationException : TransformerException
	{
		public TransformerConfigurationException(string message) : base(message) { }
	}
}
