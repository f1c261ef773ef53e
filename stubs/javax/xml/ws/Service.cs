// Stand-in for javax.xml.ws.Service, WebServiceFeature and WebServiceException.
// No dynamic proxies can be made on netstandard2.0 without extra packages, so getPort reports that no port is
// available; the connector sends its messages through the platform's generic sender instead.
namespace javax.xml.ws
{
	public class Service : java.lang.Object
	{
		private readonly javax.xml.@namespace.QName serviceName;

		protected Service(java.net.URL wsdlDocumentLocation, javax.xml.@namespace.QName serviceName)
		{
			this.serviceName = serviceName;
		}

		protected Service(java.net.URL wsdlDocumentLocation, javax.xml.@namespace.QName serviceName, params WebServiceFeature[] features)
			: this(wsdlDocumentLocation, serviceName) { }

		public virtual object getPort(javax.xml.@namespace.QName portName, java.lang.Class serviceEndpointInterface) =>
			throw new WebServiceException("No port " + portName + " of service " + serviceName + " for " + serviceEndpointInterface.getName()
				+ ": port proxies are not available here; messages go through the generic web-service sender");

		public virtual object getPort(javax.xml.@namespace.QName portName, java.lang.Class serviceEndpointInterface, params WebServiceFeature[] features) =>
			getPort(portName, serviceEndpointInterface);
	}

	public abstract class WebServiceFeature : java.lang.Object
	{
	}

	public class WebServiceException : java.lang.RuntimeException
	{
		public WebServiceException(string message) : base(message) { }
	}
}
