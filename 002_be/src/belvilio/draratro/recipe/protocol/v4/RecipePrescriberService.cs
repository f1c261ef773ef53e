/*
 * Sets up a JAX-WS client service for the recipe prescriber endpoint. The static constructor
 * builds the service and port qualified names, then tries to turn a fixed file location into the
 * default WSDL URL; if that URL is malformed, it logs the failure and keeps null. Constructors
 * either take the caller's WSDL location, service name and features or fall back to those static
 * defaults. Ports then come from getRecipePrescriberServiceSOAP11, which asks the base Service for
 * the SOAP 1.1 port typed as RecipePrescriberPortType.
 */
namespace be.belvilio.draratro.recipe.protocol.v4
{
	using global::System;
	using global::System.Runtime.CompilerServices;
	using global::IKVM.Attributes;
	using global::ikvm.@internal;
	using global::ikvm.runtime;
	using global::java.net;
	using global::java.util.logging;
	using global::javax.xml.@namespace;
	using global::javax.xml.ws;

	[WebServiceClient(name = "RecipePrescriberService", wsdlLocation = "file:/C:/Users/jdoe/Projects/recipe/kmehr/recipe-business-connector/be-soap-api/src/main/resources/META-INF/draratro-recipe-services/WSDL/RecipeWebService-prescriber-4_0.wsdl", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")]
	public class RecipePrescriberService : Service
	{
		/// <summary>
		/// Read-only view of defaultWsdlLocation. It is null when the static constructor could not
		/// build the URL.
		/// </summary>
		public static global::java.net.URL WSDL_LOCATION
		{
			[HideFromJava]
			get
			{
				return RecipePrescriberService.defaultWsdlLocation;
			}
		}
 
		public static global::javax.xml.@namespace.QName SERVICE
		{
			[HideFromJava]
			get
			{
				return RecipePrescriberService.defaultServiceName;
			}
		}
 
		/// <summary>
		/// Port name passed to getPort by both getRecipePrescriberServiceSOAP11 overloads.
		/// </summary>
		public static global::javax.xml.@namespace.QName RecipePrescriberServiceSOAP11
		{
			[HideFromJava]
			get
			{
				return RecipePrescriberService.soap11PortName;
			}
		}

		/// <summary>
		/// Set once by the static constructor and used by every constructor that takes no
		/// wsdlLocation argument.
		/// </summary>
		internal static global::java.net.URL defaultWsdlLocation;
		internal static global::javax.xml.@namespace.QName defaultServiceName;
 
		internal static global::javax.xml.@namespace.QName soap11PortName;

		/// <summary>
		/// Created on the first getCallerId call and reused after that.
		/// </summary>
		[SpecialName]
		private static global::ikvm.@internal.CallerID callerId;

		/// <summary>
		/// Uses the given WSDL location but keeps the default service name.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 133, 162, 111
		})]
		public RecipePrescriberService(global::java.net.URL wsdlLocation) : base(wsdlLocation, RecipePrescriberService.defaultServiceName)
		{
		}

		[LineNumberTable(new byte[]
		{
			159, 132, 162, 107
		})]
		public RecipePrescriberService(global::java.net.URL wsdlLocation, global::javax.xml.@namespace.QName serviceName) : base(wsdlLocation, serviceName)
		{
		}

		/// <summary>
		/// Uses both static defaults. If the default URL failed to build, the base Service receives
		/// null as its location.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 131, 162, 115
		})]
		public RecipePrescriberService() : base(RecipePrescriberService.defaultWsdlLocation, RecipePrescriberService.defaultServiceName)
		{
		}

		/// <summary>
		/// Same defaults as the no-argument constructor, with the features passed on to the base
		/// Service.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 130, 162, 116
		})]
		public RecipePrescriberService(params WebServiceFeature[] features) : base(RecipePrescriberService.defaultWsdlLocation, RecipePrescriberService.defaultServiceName, features)
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			129,
			162,
			112
		})]
		public RecipePrescriberService(global::java.net.URL wsdlLocation, params WebServiceFeature[] features) : base(wsdlLocation, RecipePrescriberService.defaultServiceName, features)
		{
		}

		[LineNumberTable(new byte[]
		{
			159,
			128,
			162,
			108
		})]
		public RecipePrescriberService(global::java.net.URL wsdlLocation, global::javax.xml.@namespace.QName serviceName, params WebServiceFeature[] features) : base(wsdlLocation, serviceName, features)
		{
		}

		[LineNumberTable(72)]
		[WebEndpoint(name = "RecipePrescriberServiceSOAP11")]
		public virtual RecipePrescriberPortType getRecipePrescriberServiceSOAP11()
		{
			// getPort needs a Java class object, so the .NET type handle is converted before the
			// call. The returned proxy is then cast to the port interface.
			return (RecipePrescriberPortType)this.getPort(RecipePrescriberService.soap11PortName, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RecipePrescriberPortType).TypeHandle));
		}

		[LineNumberTable(84)]
		[WebEndpoint(name = "RecipePrescriberServiceSOAP11")]
		public virtual RecipePrescriberPortType getRecipePrescriberServiceSOAP11(params WebServiceFeature[] features)
		{
			// Same lookup, with the features passed through to getPort.
			return (RecipePrescriberPortType)this.getPort(RecipePrescriberService.soap11PortName, global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RecipePrescriberPortType).TypeHandle), features);
		}

		[LineNumberTable(new byte[]
		{
			159, 136, 66, 117, 149, 131, 255, 26, 69, 230, 
			60, 98, 127, 5, 166, 103
		})]
		static RecipePrescriberService()
		{
			// The service and port names share one namespace. They are assigned before the URL is
			// attempted, so they are set even when the URL fails.
			RecipePrescriberService.defaultServiceName = new global::javax.xml.@namespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RecipePrescriberService");
			RecipePrescriberService.soap11PortName = new global::javax.xml.@namespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RecipePrescriberServiceSOAP11");
			global::java.net.URL url = null;
			try
			{
				url = new global::java.net.URL("file:/C:/Users/jdoe/Projects/recipe/kmehr/recipe-business-connector/be-soap-api/src/main/resources/META-INF/draratro-recipe-services/WSDL/RecipeWebService-prescriber-4_0.wsdl");
			}
			catch (global::java.net.MalformedURLException)
			{
				// A malformed URL is logged at INFO level instead of being rethrown. Class
				// initialization therefore completes and defaultWsdlLocation stays null. The
				// logger is named after this class.
				global::java.util.logging.Logger.getLogger(global::ikvm.runtime.Util.getClassFromTypeHandle(typeof(RecipePrescriberService).TypeHandle).getName(), RecipePrescriberService.getCallerId()).log(global::java.util.logging.Level.INFO, "Can not initialize the default wsdl from {0}", "file:/C:/Users/jdoe/Projects/recipe/kmehr/recipe-business-connector/be-soap-api/src/main/resources/META-INF/draratro-recipe-services/WSDL/RecipeWebService-prescriber-4_0.wsdl");
			}
			RecipePrescriberService.defaultWsdlLocation = url;
		}

		/// <summary>
		/// Creates the instance on the first call and returns the same stored one afterward.
		/// </summary>
		internal static global::ikvm.@internal.CallerID getCallerId()
		{
			if (RecipePrescriberService.callerId == null)
			{
				RecipePrescriberService.callerId = new RecipePrescriberService.ServiceCallerId();
			}
			return RecipePrescriberService.callerId;
		}

		private sealed class ServiceCallerId : global::ikvm.@internal.CallerID
		{
			internal ServiceCallerId()
			{
			}
		}
	}
}
