/*
 * Creates JAX-WS client proxies for the patient SOAP 1.1 port. When the type is first used, static
 * setup fixes the service and port qualified names and attempts to parse a hard-coded file
 * location as the default WSDL URL. Each constructor passes a WSDL location and a service name,
 * plus any features, to the base Service. Either port getter then returns a typed proxy looked up
 * by portQName. GetCallerId creates one caller identity on demand, and it is used only when
 * logging a failed URL parse.
 */
namespace be.belvilio.draratro.recipe.protocol.v4;

using ikvm.@internal;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.xml.ws;

[WebServiceClient(name = "RecipePatientService", wsdlLocation = "file:/C:/Users/devuser/Projects/recipe/kmehr/recipe-business-connector/be-soap-api/src/main/resources/META-INF/draratro-recipe-services/WSDL/RecipeWebService-patient-4_0.wsdl", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")]
public class RecipePatientService : Service
{
	/// <summary>
	/// Assigned once during type initialisation. It remains null when the URL string cannot be
	/// parsed, and the constructors that use the default location then pass null on.
	/// </summary>
	internal static global::java.net.URL defaultWsdlLocation;

	/// <summary>
	/// Both qualified names use the target namespace from the class attribute and must name the
	/// service and port defined in the WSDL.
	/// </summary>
	internal static global::javax.xml.@namespace.QName serviceQName;

	internal static global::javax.xml.@namespace.QName portQName;

	/// <summary>
	/// Filled on first use by GetCallerId and returned unchanged afterwards.
	/// </summary>
	private static CallerID callerId;

	/// <summary>
	/// Takes the caller's WSDL location and the fixed service name. Use the overload with a
	/// serviceName argument to look up another service.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 133, 162, 111 })]
	public RecipePatientService(global::java.net.URL wsdlLocation)
		: base(wsdlLocation, serviceQName)
	{
	}

	[LineNumberTable(new byte[] { 159, 132, 162, 107 })]
	public RecipePatientService(global::java.net.URL wsdlLocation, global::javax.xml.@namespace.QName serviceName)
		: base(wsdlLocation, serviceName)
	{
	}

	/// <summary>
	/// The static constructor has already run at this point, so both the default location and the
	/// service name are initialised.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 131, 162, 115 })]
	public RecipePatientService()
		: base(defaultWsdlLocation, serviceQName)
	{
	}

	/// <summary>
	/// Forwards the given features together with the default WSDL location and service name.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 130, 162, 116 })]
	public RecipePatientService(params WebServiceFeature[] features)
		: base(defaultWsdlLocation, serviceQName, features)
	{
	}

	[LineNumberTable(new byte[] { 159, 129, 162, 112 })]
	public RecipePatientService(global::java.net.URL wsdlLocation, params WebServiceFeature[] features)
		: base(wsdlLocation, serviceQName, features)
	{
	}

	[LineNumberTable(new byte[] { 159, 128, 162, 108 })]
	public RecipePatientService(global::java.net.URL wsdlLocation, global::javax.xml.@namespace.QName serviceName, params WebServiceFeature[] features)
		: base(wsdlLocation, serviceName, features)
	{
	}

	/// <summary>
	/// Requests the port by portQName from the base Service and casts the result to the patient
	/// port interface.
	/// </summary>
	[WebEndpoint(name = "RecipePatientServiceSOAP11")]
	[LineNumberTable(72)]
	public virtual RecipePatientPortType getRecipePatientServiceSOAP11()
	{
		return (RecipePatientPortType)getPort(portQName, ClassLiteral<RecipePatientPortType>.Value);
	}

	/// <summary>
	/// Features given here apply only to the proxy returned by this call.
	/// </summary>
	[WebEndpoint(name = "RecipePatientServiceSOAP11")]
	[LineNumberTable(84)]
	public virtual RecipePatientPortType getRecipePatientServiceSOAP11(params WebServiceFeature[] features)
	{
		return (RecipePatientPortType)getPort(portQName, ClassLiteral<RecipePatientPortType>.Value, features);
	}

	/// <summary>
	/// The qualified names are assigned before the URL attempt, so a malformed URL cannot leave
	/// them unset. The exception is caught and logged at INFO, and the default location becomes
	/// null instead of failing type initialisation.
	/// </summary>
	[LineNumberTable(new byte[] { 159, 136, 66, 117, 149, 131, byte.MaxValue, 26, 69, 230, 60, 98, 127, 5, 166, 103 })]
	static RecipePatientService()
	{
		serviceQName = new global::javax.xml.@namespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RecipePatientService");
		portQName = new global::javax.xml.@namespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RecipePatientServiceSOAP11");
		global::java.net.URL value;
		try
		{
			value = new global::java.net.URL("file:/C:/Users/devuser/Projects/recipe/kmehr/recipe-business-connector/be-soap-api/src/main/resources/META-INF/draratro-recipe-services/WSDL/RecipeWebService-patient-4_0.wsdl");
		}
		catch (global::java.net.MalformedURLException)
		{
			// The logger lookup needs a caller identity, supplied by GetCallerId, and the {0}
			// placeholder receives the URL string that failed.
			global::java.util.logging.Logger.getLogger(ClassLiteral<RecipePatientService>.Value.getName(), GetCallerId()).log(global::java.util.logging.Level.INFO, "Can not initialize the default wsdl from {0}", "file:/C:/Users/devuser/Projects/recipe/kmehr/recipe-business-connector/be-soap-api/src/main/resources/META-INF/draratro-recipe-services/WSDL/RecipeWebService-patient-4_0.wsdl");
			value = null;
		}
		defaultWsdlLocation = value;
	}

	/// <summary>
	/// Creates the CallerIdentity the first time it is called and returns the cached instance on
	/// every later call.
	/// </summary>
	internal static CallerID GetCallerId()
	{
		if (callerId == null)
		{
			callerId = new CallerIdentity();
		}
		return callerId;
	}

	/// <summary>
	/// Static read-only accessors for the values set at type initialisation. WSDL_LOCATION returns
	/// null if the default URL could not be parsed.
	/// </summary>
	public static global::java.net.URL WSDL_LOCATION
	{
		get { return defaultWsdlLocation; }
	}

	public static global::javax.xml.@namespace.QName SERVICE
	{
		get { return serviceQName; }
	}

	public static global::javax.xml.@namespace.QName RecipePatientServiceSOAP11
	{
		get { return portQName; }
	}

	/// <summary>
	/// An empty subclass whose only job is to give this type its own CallerID instance.
	/// </summary>
	private sealed class CallerIdentity : CallerID
	{
		internal CallerIdentity()
		{
		}
	}
}
