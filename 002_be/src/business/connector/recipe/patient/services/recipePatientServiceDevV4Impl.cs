/*
 * Shared-instance client for the development variant of the patient v4 service. Each public
 * operation passes its raw request object, without unwrapping, to
 * createDefaultGenericWebserviceRequest. That method packs the request with the
 * endpoint.patient.v4 URL, this class's name and a fixed handler set. The operation then hands the
 * package and the expected response class to the two-argument
 * GenericWebserviceCaller.callGenericWebservice. Unlike the v4 client, no action string is given
 * per operation.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using be.business.connector.core.services;
using be.business.connector.projects.common.utils;
using be.recipe.services.patient;
namespace be.business.connector.recipe.patient.services
{
	public class RecipePatientServiceDevV4Impl : object, RecipePatientServiceDevV4
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static string SERVICE_NAME;

		private const string ENDPOINT_NAME = "endpoint.patient.v4";

		/// <summary>
		/// Created on the first getInstance call and reused afterwards; because the constructor is
		/// private, getInstance is the only source of an instance.
		/// </summary>
		private static RecipePatientServiceDevV4 recipePatientService;

		[LineNumberTable(new byte[] { 159, 132, 66, 105 })]
		private RecipePatientServiceDevV4Impl()
		{
		}

		/// <summary>
		/// Every request gets the same settings: logging, SOAP fault and mustUnderstand handlers
		/// on, insurability handler off. A change here affects all operations of this class at
		/// once.
		/// </summary>
		[LineNumberTable(new byte[]
		{
			159, 117, 130, 103, 104, 113, 108, 104, 104, 104,
			104
		})]
		private GenericWebserviceRequest createDefaultGenericWebserviceRequest(object requestObject)
		{
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(requestObject);
			// The URL is resolved again for each request, using the same key as the v4 client.
			genericWebserviceRequest.setEndpoint(EndpointResolver.getEndpointUrlString("endpoint.patient.v4"));
			genericWebserviceRequest.setServiceName(SERVICE_NAME);
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddMustUnderstandHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(false);
			return genericWebserviceRequest;
		}

		[LineNumberTable(new byte[] { 159, 130, 98, 107, 139 })]
		public static RecipePatientServiceDevV4 getInstance()
		{
			if (RecipePatientServiceDevV4Impl.recipePatientService == null)
			{
				RecipePatientServiceDevV4Impl.recipePatientService = new RecipePatientServiceDevV4Impl();
			}
			return RecipePatientServiceDevV4Impl.recipePatientService;
		}

		[LineNumberTable(64)]
		public virtual GetPrescriptionForPatientResponse getPrescriptionForPatient(GetPrescriptionForPatient getPrescriptionForPrescriberRequest)
		{
			// The parameter's name mentions a prescriber, but the type sent is
			// GetPrescriptionForPatient and the expected reply is
			// GetPrescriptionForPatientResponse.
			return (GetPrescriptionForPatientResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)getPrescriptionForPrescriberRequest), (global::java.lang.Class)ClassLiteral<GetPrescriptionForPatientResponse>.Value);
		}

		[LineNumberTable(77)]
		public virtual RevokePrescriptionResponse revokePrescription(RevokePrescription revokePrescriptionRequest)
		{
			return (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)revokePrescriptionRequest), (global::java.lang.Class)ClassLiteral<RevokePrescriptionResponse>.Value);
		}

		[LineNumberTable(90)]
		public virtual ListPatientPrescriptionResponse listOpenPrescriptions(ListPatientPrescription listOpenPrescriptionsRequest)
		{
			// The method name says open prescriptions, while the types are ListPatientPrescription
			// and ListPatientPrescriptionResponse; the class passed to the caller must match the
			// cast.
			return (ListPatientPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)listOpenPrescriptionsRequest), (global::java.lang.Class)ClassLiteral<ListPatientPrescriptionResponse>.Value);
		}

		[LineNumberTable(118)]
		public virtual GetVisionResponse getVision(GetVision request)
		{
			return (GetVisionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)request), (global::java.lang.Class)ClassLiteral<GetVisionResponse>.Value);
		}

		[LineNumberTable(126)]
		public virtual PutVisionResponse putVision(PutVision request)
		{
			return (PutVisionResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)request), (global::java.lang.Class)ClassLiteral<PutVisionResponse>.Value);
		}

		[LineNumberTable(134)]
		public virtual CreateReservationResponse createReservation(CreateReservation request)
		{
			return (CreateReservationResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)request), (global::java.lang.Class)ClassLiteral<CreateReservationResponse>.Value);
		}

		[LineNumberTable(142)]
		public virtual GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus request)
		{
			return (GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)request), (global::java.lang.Class)ClassLiteral<GetPrescriptionStatusResponse>.Value);
		}

		[LineNumberTable(150)]
		public virtual ListOpenRidsResponse listOpenRids(ListOpenRids listOpenRids)
		{
			return (ListOpenRidsResponse)GenericWebserviceCaller.callGenericWebservice(createDefaultGenericWebserviceRequest((object)listOpenRids), (global::java.lang.Class)ClassLiteral<ListOpenRidsResponse>.Value);
		}

		[LineNumberTable(32)]
		static RecipePatientServiceDevV4Impl()
		{
			// Stores the fully qualified class name that createDefaultGenericWebserviceRequest
			// sends as the service name; it is set before any request can be built.
			RecipePatientServiceDevV4Impl.SERVICE_NAME = ClassLiteral<RecipePatientServiceDevV4Impl>.Value.getName();
		}
	}
}
