/*
 * Sends prescriber operations of the V4 recipe protocol through the generic web-service caller,
 * one method per operation. Every method unwraps its request into a JAXB element and resolves the
 * endpoint under the prescriber v4 key. It passes the expected response class, this object's
 * runtime class name, four true flags and the quoted SOAP action for that operation, then casts
 * the result to the response type. One createPrescription overload also hands a SAML assertion and
 * a key pair credential to the caller. Instances come only from getInstance, which builds a single
 * object on first use.
 */
using System;
using IKVM.Runtime;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.belvilio.draratro.recipe.protocol.v4;
using org.slf4j;
using org.w3c.dom;

namespace be.business.connector.recipe.prescriber.services
{
	public class RecipePrescriberServiceV4Impl : RecipePrescriberServiceV4
	{
		/// <summary>
		/// Logger for this class, created in the static constructor.
		/// </summary>
		private static Logger LOG;

		private const string ENDPOINT_NAME = "endpoint.prescriber.v4";

		/// <summary>
		/// Cached instance; it stays null until getInstance first runs.
		/// </summary>
		private static RecipePrescriberServiceV4 recipePrescriberService;

		/// <summary>
		/// Lazy creation: the first call stores a new instance, and every later call returns that
		/// one.
		/// </summary>
		public static RecipePrescriberServiceV4 getInstance()
		{
			if (recipePrescriberService == null)
			{
				recipePrescriberService = new RecipePrescriberServiceV4Impl();
			}
			return recipePrescriberService;
		}

		/// <summary>
		/// Private, so getInstance is the only way to obtain an instance.
		/// </summary>
		private RecipePrescriberServiceV4Impl()
		{
		}

		public virtual GetPrescriptionResponse getPrescriptionForPrescriber(GetPrescriptionRequest request)
		{
			// request.unwrap() gives the JAXB element that is actually sent. The service name is
			// the runtime class name computed on each call, not a stored field. The SOAP action
			// keeps its surrounding double quotes as part of the string.
			return (GetPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<GetPrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\"");
		}

		public virtual PutFeedbackFlagResponse putFeedbackFlag(PutFeedbackFlagRequest request)
		{
			return (PutFeedbackFlagResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<PutFeedbackFlagResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putFeedbackFlag\"");
		}

		public virtual ListFeedbacksResponse listFeedbacks(ListFeedbacksRequest request)
		{
			return (ListFeedbacksResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListFeedbacksResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listFeedbacks\"");
		}

		public virtual RevokePrescriptionResponse revokePrescription(RevokePrescriptionRequest request)
		{
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<RevokePrescriptionResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
		}

		public virtual SendNotificationResponse sendNotification(SendNotificationRequest request)
		{
			return (SendNotificationResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<SendNotificationResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:sendNotification\"");
		}

		/// <summary>
		/// Does the same as the one-argument overload but passes the SAML assertion element and the
		/// key pair credential on as the caller's last two arguments.
		/// </summary>
		public virtual CreatePrescriptionResponse createPrescription(CreatePrescriptionRequest request, Element samlAssertion, KeyPairCredential keyPairCredential)
		{
			// These locals hold the same values that the other methods compute inline.
			javax.xml.bind.JAXBElement unwrap = request.unwrap();
			string endpointUrlString = EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4");
			return (CreatePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(unwrap, ClassLiteral<CreatePrescriptionResponse>.Value, endpointUrlString, java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:createPrescription\"", samlAssertion, keyPairCredential);
		}

		/// <summary>
		/// Overload without credentials. It sends the same action string as the three-argument
		/// version, so both reach the same operation.
		/// </summary>
		public virtual CreatePrescriptionResponse createPrescription(CreatePrescriptionRequest request)
		{
			javax.xml.bind.JAXBElement unwrap = request.unwrap();
			string endpointUrlString = EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4");
			return (CreatePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(unwrap, ClassLiteral<CreatePrescriptionResponse>.Value, endpointUrlString, java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:createPrescription\"");
		}

		public virtual GetValidationPropertiesResponse getValidationProperties(GetValidationPropertiesRequest request)
		{
			return (GetValidationPropertiesResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<GetValidationPropertiesResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getValidationProperties\"");
		}

		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest request)
		{
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<GetPrescriptionStatusResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
		}

		public virtual ListOpenRidsResponse listOpenRids(ListOpenRidsRequest request)
		{
			// Unlike the method name, this action's last segment begins with a capital letter. It
			// is passed exactly as written.
			return (ListOpenRidsResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListOpenRidsResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:ListOpenRids\"");
		}

		public virtual PutVisionForPrescriberResponse putVisionForPrescriber(PutVisionForPrescriberRequest request)
		{
			return (PutVisionForPrescriberResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<PutVisionForPrescriberResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPrescriber\"");
		}

		public virtual ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest request)
		{
			// Like every method here, this one resolves the endpoint URL anew on each call, so it
			// uses whatever the resolver returns at that moment.
			return (ListRidsHistoryResponse)GenericWebserviceCaller.callGenericWebservice(request.unwrap(), ClassLiteral<ListRidsHistoryResponse>.Value, EndpointResolver.getEndpointUrlString("endpoint.prescriber.v4"), java.lang.Object.instancehelper_getClass(this).getName(), true, true, true, true, "\"urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory\"");
		}

		/// <summary>
		/// Runs before the class is first used, so LOG is ready before any instance exists.
		/// </summary>
		static RecipePrescriberServiceV4Impl()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<RecipePrescriberServiceV4Impl>.Value);
		}
	}
}
