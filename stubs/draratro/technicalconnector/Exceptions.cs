// Stand-in for be.draratro.technicalconnector.exception: the technical connector's checked exceptions.
namespace be.draratro.technicalconnector.exception
{
	public class ConnectorException : java.lang.Exception
	{
		public ConnectorException(string message) : base(message) { }

		public ConnectorException(string message, System.Exception cause) : base(message, cause) { }
	}

	public class TechnicalConnectorException : ConnectorException
	{
		public TechnicalConnectorException(string message) : base(message) { }

		public TechnicalConnectorException(string message, System.Exception cause) : base(message, cause) { }
	}
}
