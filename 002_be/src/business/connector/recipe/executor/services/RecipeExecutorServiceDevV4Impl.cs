/*
 * Sends each executor v4 operation to the endpoint configured under endpoint.executor.v4 through
 * GenericWebserviceCaller. Every public method takes the same path:
 * createDefaultGenericWebserviceRequest wraps the request with the endpoint, the service name and
 * the handler flags. callGenericWebservice then makes the call with the expected response class,
 * and the returned object is cast to that class. The only shared state is the static service name,
 * set once by the static constructor, and the cached instance. The methods keep no per-call
 * fields, so each call depends only on its request object.
 */
using IKVM.Runtime;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.recipe.services.executor;

namespace be.business.connector.recipe.executor.services
{
	/// <summary>
	/// Development client for the executor v4 service; each call wraps the request object in a
	/// GenericWebserviceRequest and casts the reply to the expected response type.
	/// </summary>
	public class RecipeExecutorServiceDevV4Impl : RecipeExecutorServiceDevV4
	{
		/// <summary>
		/// The Java name of this class, set by the static constructor and passed as the service
		/// name of every request.
		/// </summary>
		private static string SERVICE_NAME;

		/// <summary>
		/// The cached instance from getInstance, typed as the interface, so callers reach only the
		/// operations RecipeExecutorServiceDevV4 declares.
		/// </summary>
		private static RecipeExecutorServiceDevV4 recipeExecutorService;

		/// <summary>
		/// The constructor is internal, not private, so code in the same assembly can create
		/// instances besides the cached one.
		/// </summary>
		internal RecipeExecutorServiceDevV4Impl()
		{
		}

		/// <summary>
		/// Every operation shares these settings: logging, SOAP fault and mustUnderstand handlers
		/// on, insurability handler off.
		/// </summary>
		private GenericWebserviceRequest createDefaultGenericWebserviceRequest(object requestObject)
		{
			// Each call builds a new request object, so no setting carries over from one operation
			// or thread to the next.
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(requestObject);
			// The endpoint is looked up on every call, under the same key the production client
			// uses.
			genericWebserviceRequest.setEndpoint(EndpointResolver.getEndpointUrlString("endpoint.executor.v4"));
			genericWebserviceRequest.setServiceName(SERVICE_NAME);
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddMustUnderstandHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			return genericWebserviceRequest;
		}

		/// <summary>
		/// Lazy singleton with no locking, like the other development clients.
		/// </summary>
		public static RecipeExecutorServiceDevV4 getInstance()
		{
			// The first call creates the instance. The class has no instance fields, so any
			// instance serves calls the same way.
			if (recipeExecutorService == null)
			{
				recipeExecutorService = new RecipeExecutorServiceDevV4Impl();
			}
			return recipeExecutorService;
		}

		public virtual MarkAsUnDeliveredResponse markAsUnDelivered(MarkAsUnDelivered request)
		{
			// The response class is passed as a Java class literal. The C# cast turns the returned
			// object into that type: a reply of another type throws InvalidCastException, and a
			// null reply comes back as null.
			return (MarkAsUnDeliveredResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<MarkAsUnDeliveredResponse>.Value);
		}

		/// <summary>
		/// This has the same shape as every operation here. Only the request type and the response
		/// class change.
		/// </summary>
		public virtual GetPrescriptionForExecutorResponse getPrescriptionForExecutor(GetPrescriptionForExecutor request)
		{
			return (GetPrescriptionForExecutorResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<GetPrescriptionForExecutorResponse>.Value);
		}

		public virtual MarkAsArchivedResponse markAsArchived(MarkAsArchived request)
		{
			return (MarkAsArchivedResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<MarkAsArchivedResponse>.Value);
		}

		public virtual MarkAsDeliveredResponse markAsDelivered(MarkAsDelivered request)
		{
			return (MarkAsDeliveredResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<MarkAsDeliveredResponse>.Value);
		}

		public virtual RevokePrescriptionResponse revokePrescriptionForExecutor(RevokePrescription request)
		{
			// Nothing in this call names the operation except the request object and the response
			// class, so the method name revokePrescriptionForExecutor plays no part in what is
			// sent.
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<RevokePrescriptionResponse>.Value);
		}

		public virtual ListNotificationsResponse listNotifications(ListNotifications request)
		{
			return (ListNotificationsResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListNotificationsResponse>.Value);
		}

		public virtual CreateFeedbackResponse createFeedback(CreateFeedback request)
		{
			return (CreateFeedbackResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<CreateFeedbackResponse>.Value);
		}

		public virtual ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptions request)
		{
			return (ListOpenPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListOpenPrescriptionsResponse>.Value);
		}

		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus request)
		{
			// No SOAP action is given here, unlike the production client. Only the request object
			// differs from one operation to the next.
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<GetPrescriptionStatusResponse>.Value);
		}

		public virtual ListRidsHistoryResponse listRidsHistory(ListRidsHistory request)
		{
			return (ListRidsHistoryResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListRidsHistoryResponse>.Value);
		}

		public virtual ListReservationsResponse listReservations(ListReservations request)
		{
			return (ListReservationsResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListReservationsResponse>.Value);
		}

		public virtual ListRidsInProcessResponse listRidsInProcess(ListRidsInProcess request)
		{
			return (ListRidsInProcessResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListRidsInProcessResponse>.Value);
		}

		public virtual PutRidsInProcessResponse putRidsInProcess(PutRidsInProcess request)
		{
			// The request passes through unchanged. Any checks on its content happen in the shared
			// caller or on the service side, not here.
			return (PutRidsInProcessResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<PutRidsInProcessResponse>.Value);
		}

		public virtual ListRelationsResponse listRelations(ListRelations request)
		{
			return (ListRelationsResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest(request), ClassLiteral<ListRelationsResponse>.Value);
		}

		static RecipeExecutorServiceDevV4Impl()
		{
			// This runs before the first access to a static member and before the first instance
			// is created, so SERVICE_NAME is set before any request is built.
			SERVICE_NAME = ClassLiteral<RecipeExecutorServiceDevV4Impl>.Value.getName();
		}
	}
}
