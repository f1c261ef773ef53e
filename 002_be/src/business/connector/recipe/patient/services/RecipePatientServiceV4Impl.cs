/*
 * Client for the patient-side v4 prescription web service, handed out as one shared instance
 * through getInstance. Every public operation unwraps its request wrapper to the protocol payload
 * and passes it to GenericWebserviceCaller along with several other values: the expected response
 * class, the URL resolved for the key endpoint.patient.v4, the runtime class name of this object,
 * four true flags and an action string for that operation. The reply comes back as an object and
 * is cast to the v4 protocol response type named in the signature. No state is kept between
 * operations; the only shared state is the static instance and the class-name string set once by
 * the static constructor.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.services.patient;
using CreateReservationResponse = be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponse;
using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
using GetVisionResponse = be.belvilio.draratro.recipe.protocol.v4.GetVisionResponse;
using ListOpenRidsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;

namespace be.business.connector.recipe.patient.services
{
	public class RecipePatientServiceV4Impl : object, RecipePatientServiceV4
	{
		/// <summary>
		/// Holds the fully qualified name of this class, assigned once in the static constructor;
		/// createDefaultGenericWebserviceRequest stores it as the service name.
		/// </summary>
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string SERVICE_NAME;

		private const string ENDPOINT_NAME = "endpoint.patient.v4";

		/// <summary>
		/// Shared instance returned by getInstance; it stays null until the first call.
		/// </summary>
		private static RecipePatientServiceV4 recipePatientService;

		/// <summary>
		/// Private, so instances come only from getInstance.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 130, 130, 105 })]
		private RecipePatientServiceV4Impl()
		{
		}

		/// <summary>
		/// Returns the shared instance, creating it on the first call; the instance has no fields
		/// of its own, so every call ends in the same forwarding of requests.
		/// </summary>
		[LineNumberTable(new byte[] { 159, 128, 162, 107, 139 })]
		public static RecipePatientServiceV4 getInstance()
		{
			if (RecipePatientServiceV4Impl.recipePatientService == null)
			{
				RecipePatientServiceV4Impl.recipePatientService = new RecipePatientServiceV4Impl();
			}
			return RecipePatientServiceV4Impl.recipePatientService;
		}

		[LineNumberTable(new byte[] { 159, 125, 130, 113, 58 })]
		public virtual GetPrescriptionResponse getPrescriptionForPatient(GetPrescriptionRequest request)
		{
			// The service name sent here is the runtime class name, which equals SERVICE_NAME for
			// this class. The action string carries its own double quotes and names
			// getPrescription rather than the method's name, so renaming the method does not
			// change which remote operation is requested.
			return (GetPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<GetPrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\"");
		}

		[LineNumberTable(new byte[] { 159, 122, 66, 113, 58 })]
		public virtual RevokePrescriptionResponse revokePrescription(RevokePrescriptionRequest request)
		{
			// The endpoint URL is looked up from the key on every call rather than stored. The
			// cast targets the v4 RevokePrescriptionResponse chosen by the alias at the top of the
			// file, and throws InvalidCastException if the caller returns another type.
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<RevokePrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
		}

		[LineNumberTable(new byte[] { 159, 120, 130, 113, 58 })]
		public virtual ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptionsRequest request)
		{
			// Same forwarding pattern as the other operations; only the response class and the
			// listOpenPrescriptions action differ. A new operation is added by changing those two
			// values in a copy of one of these lines.
			return (ListOpenPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<ListOpenPrescriptionsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");
		}

		[LineNumberTable(new byte[] { 159, 117, 66, 113, 58 })]
		public virtual PutFeedbackFlagResponse putFeedbackFlag(PutFeedbackFlagRequest request)
		{
			return (PutFeedbackFlagResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<PutFeedbackFlagResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putFeedbackFlag\"");
		}

		[LineNumberTable(new byte[] { 159, 115, 130, 119, 52 })]
		public virtual GetVisionResponse getVision(GetVisionRequest request)
		{
			// GetVisionResponse is one of the aliased names, so the alias decides which of the two
			// imported namespaces supplies the type this cast and return use.
			return (GetVisionResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<GetVisionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getVision\"");
		}

		[LineNumberTable(new byte[] { 159, 113, 162, 113, 58 })]
		public virtual PutVisionForPatientResponse putVision(PutVisionForPatientRequest request)
		{
			// The method is named putVision, but the request, the response and the action all use
			// putVisionForPatient; the action string is what names the remote operation.
			return (PutVisionForPatientResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<PutVisionForPatientResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPatient\"");
		}

		[LineNumberTable(new byte[] { 159, 110, 98, 113, 58 })]
		public virtual ListRelationsResponse listRelations(ListRelationsRequest request)
		{
			return (ListRelationsResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<ListRelationsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRelations\"");
		}

		[LineNumberTable(new byte[] { 159, 108, 162, 113, 58 })]
		public virtual CreateRelationResponse createRelation(CreateRelationRequest request)
		{
			return (CreateRelationResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<CreateRelationResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:createRelation\"");
		}

		[LineNumberTable(new byte[] { 159, 105, 98, 113, 58 })]
		public virtual RevokeRelationResponse revokeRelation(RevokeRelationRequest request)
		{
			return (RevokeRelationResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<RevokeRelationResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:revokeRelation\"");
		}

		[LineNumberTable(new byte[] { 159, 103, 162, 113, 58 })]
		public virtual CreateReservationResponse createReservation(CreateReservationRequest request)
		{
			// CreateReservationResponse also resolves through its alias, so the method returns the
			// v4 protocol class and not a same-named type from the patient services namespace.
			return (CreateReservationResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<CreateReservationResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:createReservation\"");
		}

		[LineNumberTable(new byte[] { 159, 100, 98, 113, 58 })]
		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest request)
		{
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<GetPrescriptionStatusResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
		}

		[LineNumberTable(new byte[] { 159, 98, 162, 113, 58 })]
		public virtual ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest request)
		{
			// The listRidsHistory action and ListRidsHistoryResponse must be kept in step; if the
			// returned object is not that class, the cast fails.
			return (ListRidsHistoryResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<ListRidsHistoryResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory\"");
		}

		[LineNumberTable(new byte[] { 159, 95, 98, 113, 58 })]
		public virtual ListOpenRidsResponse listOpenRids(ListOpenRidsRequest request)
		{
			return (ListOpenRidsResponse)GenericWebserviceCaller.callGenericWebservice((object)request.unwrap(), (global::java.lang.Class)ClassLiteral<ListOpenRidsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.patient.v4"), global::java.lang.Object.instancehelper_getClass((object)this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenRids\"");
		}

		/// <summary>
		/// Builds a GenericWebserviceRequest that carries the given payload, the endpoint URL for
		/// endpoint.patient.v4 and SERVICE_NAME. The logging, SOAP fault and mustUnderstand
		/// handlers are switched on and the insurability handler is switched off.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 92, 130, 103, 104, 113, 108, 104, 104, 104,
			104
		})]
		private GenericWebserviceRequest createDefaultGenericWebserviceRequest(object requestObject)
		{
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(requestObject);
			genericWebserviceRequest.setEndpoint(EndpointResolver.getEndpointUrlString("endpoint.patient.v4"));
			genericWebserviceRequest.setServiceName(SERVICE_NAME);
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddMustUnderstandHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			return genericWebserviceRequest;
		}

		[LineNumberTable(42)]
		static RecipePatientServiceV4Impl()
		{
			// Runs before any member of the class is used, so SERVICE_NAME is set before
			// createDefaultGenericWebserviceRequest can read it.
			RecipePatientServiceV4Impl.SERVICE_NAME = ClassLiteral<RecipePatientServiceV4Impl>.Value.getName();
		}
	}
}
