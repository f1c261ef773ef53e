// Stand-in for the javax.xml.ws annotations WebServiceClient and WebEndpoint (annotation interface + attribute class).
using System;

namespace javax.xml.ws
{
	public interface WebServiceClient { }

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class WebServiceClientAttribute : Attribute, WebServiceClient
	{
		public string name { get; set; } = "";
		public string targetNamespace { get; set; } = "";
		public string wsdlLocation { get; set; } = "";
	}

	public interface WebEndpoint { }

	[AttributeUsage(AttributeTargets.Method)]
	public sealed class WebEndpointAttribute : Attribute, WebEndpoint
	{
		public string name { get; set; } = "";
	}
}
