/*
 * Forwards prescriber requests for the development V4 service to a generic web-service caller.
 * Each public method wraps its request object with one shared helper and casts the caller's result
 * to the response class it names. The helper sets the endpoint looked up under the prescriber v4
 * key, the service name and fixed handler flags. Callers get the object through getInstance, which
 * builds it once and then returns that same object. SERVICE_NAME is filled by the static
 * constructor before any instance can use it.
 */
using IKVM.Runtime;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.recipe.services.prescriber;

namespace be.business.connector.recipe.prescriber.services
{
	public class RecipePrescriberServiceDevV4Impl : RecipePrescriberServiceDevV4
	{
		private const string ENDPOINT_NAME = "endpoint.prescriber.v4";

		/// <summary>
		/// Holds this class's fully qualified Java-style name. It is set once in the static
		/// constructor and put on every request as its service name.
		/// </summary>
		private static string SERVICE_NAME;

		/// <summary>
		/// Cached instance handed out by getInstance; it stays null until the first call.
		/// </summary>
		private static RecipePrescriberServiceDevV4 recipePrescriberService;

		/// <summary>
		/// Internal, so code outside the assembly has to go through getInstance.
		/// </summary>
		internal RecipePrescriberServiceDevV4Impl()
		{
		}

		/// <summary>
		/// Builds the request shared by all eleven operations. Only the payload differs between
		/// methods, so endpoint, service name and handler choices stay identical for every call.
		/// Logging, SOAP fault and mustUnderstand handlers are switched on and the insurability
		/// handler is switched off.
		/// </summary>
		private GenericWebserviceRequest createDefaultGenericWebserviceRequest(object requestObject)
		{
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(requestObject);
			// The endpoint URL is resolved on every request rather than stored, using the same key
			// string as ENDPOINT_NAME.
			genericWebserviceRequest.setEndpoint(EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"));
			genericWebserviceRequest.setServiceName(SERVICE_NAME);
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddMustUnderstandHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			return genericWebserviceRequest;
		}

		/// <summary>
		/// The first call creates the instance; later calls return that same object.
		/// </summary>
		public static RecipePrescriberServiceDevV4 getInstance()
		{
			if (recipePrescriberService == null)
			{
				recipePrescriberService = new RecipePrescriberServiceDevV4Impl();
			}
			return recipePrescriberService;
		}

		public virtual GetPrescriptionForPrescriberResponse getPrescriptionForPrescriber(GetPrescriptionForPrescriber getPrescriptionForPrescriberRequest)
		{
			// The cast relies on the caller returning an object of the class passed as the second
			// argument; any other type throws an invalid cast exception here.
			return (GetPrescriptionForPrescriberResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(getPrescriptionForPrescriberRequest), ClassLiteral<GetPrescriptionForPrescriberResponse>.Value);
		}

		public virtual UpdateFeedbackFlagResponse putFeedbackFlag(UpdateFeedbackFlag updateFeedbackFlagRequest)
		{
			return (UpdateFeedbackFlagResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(updateFeedbackFlagRequest), ClassLiteral<UpdateFeedbackFlagResponse>.Value);
		}

		public virtual ListFeedbacksResponse listFeedbacks(ListFeedbacks listFeedbacksRequest)
		{
			return (ListFeedbacksResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(listFeedbacksRequest), ClassLiteral<ListFeedbacksResponse>.Value);
		}

		public virtual RevokePrescriptionResponse revokePrescription(RevokePrescription paramRevokePrescriptionRequest)
		{
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(paramRevokePrescriptionRequest), ClassLiteral<RevokePrescriptionResponse>.Value);
		}

		public virtual SendNotificationResponse sendNotification(SendNotification paramSendNotificationRequest)
		{
			return (SendNotificationResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(paramSendNotificationRequest), ClassLiteral<SendNotificationResponse>.Value);
		}

		public virtual CreatePrescriptionResponse createPrescription(CreatePrescription request)
		{
			return (CreatePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<CreatePrescriptionResponse>.Value);
		}

		public virtual ValidationPropertiesResponse getValidationProperties(ValidationProperties request)
		{
			return (ValidationPropertiesResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ValidationPropertiesResponse>.Value);
		}

		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus request)
		{
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<GetPrescriptionStatusResponse>.Value);
		}

		public virtual ListOpenRidsResponse listOpenRids(ListOpenRids request)
		{
			return (ListOpenRidsResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListOpenRidsResponse>.Value);
		}

		public virtual PutVisionResponse putVisionForPrescriber(PutVision request)
		{
			return (PutVisionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<PutVisionResponse>.Value);
		}

		public virtual ListRidsHistoryResponse listRidsHistory(ListRidsHistory request)
		{
			return (ListRidsHistoryResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListRidsHistoryResponse>.Value);
		}

		/// <summary>
		/// Runs before the class is first used, so SERVICE_NAME is set before any request can be
		/// built.
		/// </summary>
		static RecipePrescriberServiceDevV4Impl()
		{
			SERVICE_NAME = ClassLiteral<RecipePrescriberServiceDevV4Impl>.Value.getName();
		}
	}
}
