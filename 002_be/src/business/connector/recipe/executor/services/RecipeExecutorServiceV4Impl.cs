/*
 * Sends each executor v4 operation to the endpoint stored under endpoint.executor.v4 by calling
 * the long callGenericWebservice overload directly, with no intermediate request object. Every
 * public method passes the same arguments in the same order: the unwrapped request, the response
 * class, the endpoint resolved at call time, the runtime class name as service name, four flags
 * that are all true, and a SOAP action. Only the request and response types and the SOAP action
 * differ between the fourteen methods. The only shared state is the static instance returned by
 * getInstance. Each reply comes back as an object and is cast to the operation's response type.
 */
using IKVM.Runtime;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.belvilio.draratro.recipe.protocol.v4;

namespace be.business.connector.recipe.executor.services
{
	/// <summary>
	/// Production executor v4 client. Each operation unwraps the request into a JAXBElement and
	/// sends it to the executor endpoint with the SOAP action of its port-type operation.
	/// </summary>
	public class RecipeExecutorServiceV4Impl : RecipeExecutorServiceV4
	{
		/// <summary>
		/// The field is typed as the class itself, not the interface, so callers of getInstance see
		/// every public member.
		/// </summary>
		private static RecipeExecutorServiceV4Impl recipeExecutorService;

		/// <summary>
		/// Lazy singleton with no locking; the private constructor makes this the only way to get
		/// an instance.
		/// </summary>
		public static RecipeExecutorServiceV4Impl getInstance()
		{
			// The class has no instance fields, so any instance created here behaves the same for
			// every call.
			if (recipeExecutorService == null)
			{
				recipeExecutorService = new RecipeExecutorServiceV4Impl();
			}
			return recipeExecutorService;
		}

		private RecipeExecutorServiceV4Impl()
		{
		}

		public virtual RevokePrescriptionResponse revokePrescriptionForExecutor(RevokePrescriptionRequest request)
		{
			// The arguments are positional: unwrapped request, expected response class, endpoint,
			// service name, four flags, then the SOAP action. This action ends in
			// revokePrescription, not in the method name revokePrescriptionForExecutor, so
			// renaming the method must leave the string as it is.
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<RevokePrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
		}

		public virtual CreateFeedbackResponse createFeedback(CreateFeedbackRequest request)
		{
			// The escaped double quotes belong to the value passed on, matching the quoted form
			// SOAP 1.1 uses for SOAPAction.
			return (CreateFeedbackResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<CreateFeedbackResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:createFeedback\"");
		}

		public virtual GetPrescriptionForExecutorResponse getPrescriptionForExecutor(GetPrescriptionForExecutorRequest request)
		{
			// The service name comes from getClass on this instance at each call, unlike the
			// development client's static field. With only a private constructor and no nested
			// subclass, it is this class's own name.
			return (GetPrescriptionForExecutorResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<GetPrescriptionForExecutorResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionForExecutor\"");
		}

		public virtual MarkAsArchivedResponse markAsArchived(MarkAsArchivedRequest request)
		{
			// Every operation uses the same endpoint key, so all of them go to one address. The
			// lookup runs again on each call.
			return (MarkAsArchivedResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<MarkAsArchivedResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsArchived\"");
		}

		public virtual MarkAsDeliveredResponse markAsDelivered(MarkAsDeliveredRequest request)
		{
			// Every method repeats the whole argument list, so changing the endpoint key, the
			// service name or the flags means editing all fourteen methods.
			return (MarkAsDeliveredResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<MarkAsDeliveredResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsDelivered\"");
		}

		public virtual MarkAsUnDeliveredResponse markAsUnDelivered(MarkAsUnDeliveredRequest request)
		{
			return (MarkAsUnDeliveredResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<MarkAsUnDeliveredResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:markAsUnDelivered\"");
		}

		public virtual ListNotificationsResponse listNotifications(ListNotificationsRequest request)
		{
			// The action names the port-type operation, listNotifications, and is used together
			// with the response class expected for that operation.
			return (ListNotificationsResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListNotificationsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listNotifications\"");
		}

		public virtual ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptionsRequest request)
		{
			return (ListOpenPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListOpenPrescriptionsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");
		}

		public virtual ListRidsInProcessResponse listRidsInProcess(ListRidsInProcessRequest request)
		{
			// The unwrap call turns the protocol wrapper into the element that is sent. The caller
			// receives the typed response after the cast.
			return (ListRidsInProcessResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListRidsInProcessResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsInProcess\"");
		}

		public virtual ListReservationsResponse listReservations(ListReservationsRequest request)
		{
			return (ListReservationsResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListReservationsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listReservations\"");
		}

		public virtual ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest request)
		{
			return (ListRidsHistoryResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListRidsHistoryResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory\"");
		}

		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest request)
		{
			// A reply of another type throws InvalidCastException at this cast, and a null reply
			// is returned as null.
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<GetPrescriptionStatusResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
		}

		public virtual PutRidsInProcessResponse putRidsInProcess(PutRidsInProcessRequest request)
		{
			// The flags and endpoint match the other operations exactly. Only the request, the
			// response class and the action name putRidsInProcess are specific to this call.
			return (PutRidsInProcessResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<PutRidsInProcessResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putRidsInProcess\"");
		}

		public virtual ListRelationsResponse listRelations(ListRelationsRequest request)
		{
			// Like the other actions, this one is the protocol v4 namespace followed by the
			// port-type operation name, here listRelations.
			return (ListRelationsResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListRelationsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.executor.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRelations\"");
		}
	}
}
