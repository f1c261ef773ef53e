/*
 * Sends prescriber operations to the recipe service and maps the replies back to the recipe API
 * types. Each public operation first turns its API request into a protocol param object with a
 * toJAXB overload. A private send method then puts the encoded symmKey into that param and
 * encrypts it into the secured request. It stamps program id and trace id, hands a
 * GenericWebserviceRequest to GenericWebserviceCaller, and decrypts the reply into a result type.
 * For every operation except the status lookup, a rejected status becomes a Rejected or
 * RejectedWithResponse exception carrying a ValidationReport. The nested classes are small
 * Function, Supplier, Consumer and visitor adapters for the java8 Optional and stream calls.
 */
using be.business.connector.core.services;
using be.business.connector.core.utils;
using be.business.connector.recipe.utils;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.api;
using be.recipe.api.constraints;
using be.recipe.api.crypto;
using be.recipe.api.executor;
using be.recipe.api.patient;
using be.recipe.api.prescriber;
using be.recipe.api.projections;
using be.recipe.api.series;
using be.recipe.api.time;
using be.recipe.services.core;
using be.recipe.services.prescriber;
using IKVM.Runtime;
using java.lang;
using java.math;
using java8.util;
using java8.util.function;
using java8.util.stream;
using javax.xml.datatype;
using org.threeten.bp;
using AllViewer = be.recipe.api.viewer.AllViewer;
using CreatePrescription = be.recipe.api.prescriber.CreatePrescription;
using DateTime = org.joda.time.DateTime;
using GetPrescription = be.recipe.api.prescriber.GetPrescription;
using GetPrescriptionStatus = be.recipe.api.prescriber.GetPrescriptionStatus;
using GetPrescriptionStatusResponse = be.recipe.api.GetPrescriptionStatusResponse;
using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;
using Object = java.lang.Object;
using PatientViewer = be.recipe.api.viewer.PatientViewer;
using Prescriber = be.recipe.api.prescriber.Prescriber;
using PrescriberType = be.recipe.api.prescriber.PrescriberType;
using Prescription = be.recipe.api.Prescription;
using PutVisionOtherPrescribers = be.recipe.api.prescriber.PutVisionOtherPrescribers;
using RevokePrescription = be.recipe.api.prescriber.RevokePrescription;
using ValidationReport = be.recipe.api.constraints.ValidationReport;
using VisionOtherPrescribers = be.recipe.services.core.VisionOtherPrescribers;
using CreatePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse;
using ListPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v4.ListPrescriptionsResponse;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;
using Page = be.recipe.services.core.Page;

namespace be.business.connector.recipe.prescriber
{
	/// <summary>
	/// Implements the simplified prescriber service. Per-call state comes from inherited members
	/// (symmKey, address, traceId, properties, programId, encrypt, decrypt, rejected) plus the
	/// factory field below; this class adds no mutable state of its own beyond that.
	/// </summary>
	public class RecipePrescriberClient : AbstractRecipeClient, be.recipe.api.prescriber.PrescriptionService.Simplified
	{
		/// <summary>
		/// Holds the same text that each constructor passes to the base class as its first
		/// argument.
		/// </summary>
		private const string addressKey = "endpoint.prescriber.v4";

		/// <summary>
		/// Used only by toJAXB(LocalDate) to turn dates into XMLGregorianCalendar values; every
		/// constructor assigns it, so date filters can rely on it being set.
		/// </summary>
		private DatatypeFactory factory;

		/// <summary>
		/// traceId is a supplier that each send method calls once per request to fill the request
		/// Id.
		/// </summary>
		public RecipePrescriberClient(Message.Cipher.Key.DB keyRegistry, Message.Cipher cipher, Supplier traceId)
			: base("endpoint.prescriber.v4", keyRegistry, cipher, traceId)
		{
			factory = DatatypeFactory.newInstance();
		}

		/// <summary>
		/// The original request is passed along with its converted param because translate reads
		/// from.customizations to build the unencrypted administrative information.
		/// </summary>
		public virtual Prescription.Encrypted add(CreatePrescription request)
		{
			return add(toJAXB(request), request);
		}

		/// <summary>
		/// Converts the RID into a GetPrescriptionForPrescriberParam and sends it; a rejected reply
		/// surfaces as Rejected.
		/// </summary>
		public virtual Prescription.Encrypted get(GetPrescription request)
		{
			return get(toJAXB(request));
		}

		/// <summary>
		/// Converts the filters into a ListPrescriptionsParam and runs the list call; results come
		/// back as a lazily streamed partial result.
		/// </summary>
		public virtual ListPrescriptions.PartialResult list(ListPrescriptions filters)
		{
			return list(toJAXB(filters));
		}

		/// <summary>
		/// The class literal decides the service name in the generic request:
		/// update(PutVisionParam, Class) uses its simple name.
		/// </summary>
		public virtual void update(PutVisionOtherPrescribers request)
		{
			update(toJAXB(request), (Class)ClassLiteral<PutVisionOtherPrescribers>.Value);
		}

		/// <summary>
		/// Converts the revoke request into a RevokePrescriptionParam and sends it; nothing is
		/// returned on success.
		/// </summary>
		public virtual void update(RevokePrescription request)
		{
			update(toJAXB(request));
		}

		/// <summary>
		/// Status lookup by RID; unlike the other calls, the reply is mapped without a rejected
		/// check.
		/// </summary>
		public virtual GetPrescriptionStatusResponse get(GetPrescriptionStatus request)
		{
			return get(toJAXB(request));
		}

		/// <summary>
		/// Builds the client from a PropertyHandler alone; the factory is created here as in every
		/// other constructor.
		/// </summary>
		public RecipePrescriberClient(PropertyHandler properties)
			: base("endpoint.prescriber.v4", properties)
		{
			factory = DatatypeFactory.newInstance();
		}

		/// <summary>
		/// A null vision maps to null; otherwise VisionOtherPrescribersMapper converts by enum
		/// constant name, so both enums must share constant names.
		/// </summary>
		public static VisionOtherPrescribers toJAXB(be.recipe.api.prescriber.VisionOtherPrescribers it)
		{
			return (VisionOtherPrescribers)Optional.ofNullable(it).map((Function)new VisionOtherPrescribersMapper()).orElse(null);
		}

		/// <summary>
		/// Maps by constant name; a name with no matching PrescriptionStatus constant makes valueOf
		/// throw.
		/// </summary>
		private PrescriptionStatus toJAXB(Prescription.Status status)
		{
			return PrescriptionStatus.valueOf(status.name());
		}

		/// <summary>
		/// Copies one listed prescription into an API response: RID, creation and expiration dates
		/// (date part only), status by name, prescriber, and encrypted content and key as received.
		/// A missing vision value stays null rather than going through valueOf.
		/// </summary>
		private static ListPrescriptions.Response.Encrypted toResponse(ListPrescriptionsResult.Partial.Prescription prescription)
		{
			ListPrescriptions.Response.Encrypted.Simple simple = ListPrescriptions.Response.Encrypted.Simple.response(Prescription.RID.prescriptionID(prescription.getRid()));
			simple.creationDateValue = fromJAXB(prescription.getDate());
			simple.expirationDateValue = fromJAXB(prescription.getValidUntil());
			simple.statusValue = Prescription.Status.valueOf(prescription.getStatus().name());
			simple.prescriberValue = toPrescriber(prescription.getPrescriber());
			simple.visionOtherPrescribersValue = (prescription.getVisionOtherPrescribers() == null) ? null : be.recipe.api.prescriber.VisionOtherPrescribers.valueOf(prescription.getVisionOtherPrescribers().name());
			simple.encryptedContentValue = prescription.getEncryptedContent();
			simple.encryptionKeyValue = prescription.getEncryptionKey();
			return simple;
		}

		/// <summary>
		/// Returns a fresh ResponseMapper each call; it only forwards to toResponse.
		/// </summary>
		private static Function toListPrescriptionsResponseEncrypted()
		{
			return new ResponseMapper();
		}

		/// <summary>
		/// Null patient and prescriber id become null fields, and a null status array or date range
		/// becomes a null filter. The request is therefore sent with only the filters that are
		/// present.
		/// </summary>
		private ListPrescriptionsParam toJAXB(ListPrescriptions request)
		{
			ListPrescriptionsParam listPrescriptionsParam = new ListPrescriptionsParam();
			listPrescriptionsParam.setPatientId((request.patient != null) ? request.patient.toString() : null);
			listPrescriptionsParam.setStatus(toJAXB(request.status));
			listPrescriptionsParam.setBetween(toJAXB(request.between));
			listPrescriptionsParam.setExpiringBetween(toJAXB(request.expiringBetween));
			listPrescriptionsParam.setPrescriberId(toJAXB(request.prescriberId));
			// A page is set only when the window offset is above zero, so a first-window request
			// carries no page at all.
			if (request.window.Offset > 0) listPrescriptionsParam.setPage(toJAXB(request.window));
			listPrescriptionsParam.setSortOptions(JAXB.toJAXB(request.sortedBys));
			return listPrescriptionsParam;
		}

		/// <summary>
		/// Public so an already built ListPrescriptionsParam can be sent directly, bypassing the
		/// API filter conversion.
		/// </summary>
		public virtual ListPrescriptions.PartialResult list(ListPrescriptionsParam @params)
		{
			// The key is set before encrypt(@params), so it travels inside the encrypted payload
			// rather than beside it.
			@params.setSymmKey(symmKey.getEncoded());
			ListPrescriptionsRequest listPrescriptionsRequest = new ListPrescriptionsRequest();
			listPrescriptionsRequest.setSecuredListPrescriptionsRequest(content(encrypt(@params)));
			listPrescriptionsRequest.setProgramId(programId());
			listPrescriptionsRequest.setIssueInstant(DateTime.now());
			listPrescriptionsRequest.setId((string)traceId.get());
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(listPrescriptionsRequest.unwrap());
			genericWebserviceRequest.setRequestType(Object.instancehelper_getClass(listPrescriptionsRequest));
			genericWebserviceRequest.setEndpoint(address);
			// The service name is the simple name of the API ListPrescriptions type, not of the
			// protocol request type.
			genericWebserviceRequest.setServiceName(((Class)(object)ClassLiteral<ListPrescriptions>.Value).getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listPrescriptions\"");
			ListPrescriptionsResponse listPrescriptionsResponse = (ListPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<ListPrescriptionsResponse>.Value);
			// The generic request, not the param, is handed on as the root object for building a
			// validation report on rejection.
			return fromJAXB((ListPrescriptionsResult)decrypt(listPrescriptionsResponse.getSecuredListPrescriptionsResponse().getSecuredContent(), ClassLiteral<ListPrescriptionsResult>.Value), genericWebserviceRequest);
		}

		/// <summary>
		/// Throws Rejected when the status is rejected. Otherwise it wraps a supplier so each
		/// stream request maps the partial prescriptions anew, and copies the hasMore and hasHidden
		/// flags from the partial block.
		/// </summary>
		private ListPrescriptions.PartialResult fromJAXB(ListPrescriptionsResult from, object root)
		{
			if (rejected(from.getStatus()))
			{
				ValidationReport validationReport = JAXB.from(from.getStatus().getValidationReport(), root);
				throw new Rejected(validationReport);
			}
			return ListPrescriptions.PartialResult.Simple.wrap(PartialResult.Simple.of((Supplier)new PrescriptionsStreamSupplier(this, from)).hasMore(from.getPartial().isHasMoreResults())).hasHidden(from.getPartial().isHasHidden());
		}

		/// <summary>
		/// Only year, month and day are read; any time-of-day or timezone in the calendar is
		/// dropped.
		/// </summary>
		private static LocalDate fromJAXB(XMLGregorianCalendar from)
		{
			return LocalDate.of(from.getYear(), from.getMonth(), from.getDay());
		}

		/// <summary>
		/// A null type stays null; otherwise PrescriberTypeParser resolves it by enum name. The id
		/// is always wrapped as a prescriber ID.
		/// </summary>
		private static SearchResult.Prescriber toPrescriber(PrescriberForSearchResult prescriber)
		{
			return SearchResult.Prescriber.Simple.type((PrescriberType)Optional.ofNullable(prescriber.getType()).map((Function)new PrescriberTypeParser()).orElse(null)).id(Prescriber.ID.prescriberID(prescriber.getId()));
		}

		/// <summary>
		/// Null means no status filter. An empty array still yields a non-null Status object, just
		/// with an empty list.
		/// </summary>
		private ListPrescriptionsParam.Status toJAXB(Prescription.Status[] status)
		{
			if (status == null)
				return null;
			ListPrescriptionsParam.Status statuses = new ListPrescriptionsParam.Status();
			// Each API status is mapped by name through StatusMapper and appended by
			// StatusCollector into statuses' list, keeping the array order.
			RefStreams.of(status).map(toPrescriptionStatus()).forEach(setStatus(statuses));
			return statuses;
		}

		/// <summary>
		/// Null range means no date filter. Both bounds go through toJAXB(LocalDate), and the end
		/// bound is sent as inclusive.
		/// </summary>
		private Between toJAXB(LocalDateRange from)
		{
			if (from == null)
				return null;
			Between between = new Between();
			between.setFrom(toJAXB(from.getStart()));
			between.setToInclusive(toJAXB(from.getEndInclusive()));
			return between;
		}

		private string toJAXB(Prescriber.ID prescriberId)
		{
			if (prescriberId == null)
			{
				return null;
			}
			return prescriberId.toString();
		}

		/// <summary>
		/// Starts from PageFactory.defaultPage and sets only the page number, as offset divided by
		/// count with integer division. For example, offset 40 and count 20 give page 2, and offset
		/// 45 with count 20 also gives page 2.
		/// </summary>
		private Page toJAXB(Window from)
		{
			Page page = PageFactory.defaultPage();
			BigInteger offset = BigInteger.valueOf((long)from.Offset);
			BigInteger pageSize = BigInteger.valueOf((long)from.Count);
			page.setPageNumber(offset.divide(pageSize));
			return page;
		}

		/// <summary>
		/// Passes the LocalDate's ISO text form to the factory, which parses it as an XML date.
		/// </summary>
		private XMLGregorianCalendar toJAXB(LocalDate dt)
		{
			return factory.newXMLGregorianCalendar(dt.toString());
		}

		private Function toPrescriptionStatus()
		{
			return new StatusMapper(this);
		}

		private static Consumer setStatus(ListPrescriptionsParam.Status to)
		{
			return new StatusCollector(to);
		}

		/// <summary>
		/// Only the RID is carried; the symmetric key is added later by the send method.
		/// </summary>
		private GetPrescriptionForPrescriberParam toJAXB(GetPrescription from)
		{
			GetPrescriptionForPrescriberParam getPrescriptionForPrescriberParam = new GetPrescriptionForPrescriberParam();
			getPrescriptionForPrescriberParam.setRid(from.rid.toString());
			return getPrescriptionForPrescriberParam;
		}

		/// <summary>
		/// Same send sequence as the list call, but a rejection is built from the param rather than
		/// from the generic request.
		/// </summary>
		private Prescription.Encrypted get(GetPrescriptionForPrescriberParam @params)
		{
			@params.setSymmKey(symmKey.getEncoded());
			GetPrescriptionRequest getPrescriptionRequest = new GetPrescriptionRequest();
			getPrescriptionRequest.setSecuredGetPrescriptionRequest(content(encrypt(@params)));
			getPrescriptionRequest.setProgramId(programId());
			getPrescriptionRequest.setIssueInstant(DateTime.now());
			getPrescriptionRequest.setId((string)traceId.get());
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(getPrescriptionRequest.unwrap());
			genericWebserviceRequest.setRequestType(Object.instancehelper_getClass(getPrescriptionRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(((Class)(object)ClassLiteral<GetPrescription>.Value).getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\"");
			GetPrescriptionResponse getPrescriptionResponse = (GetPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<GetPrescriptionResponse>.Value);
			return fromJAXB((GetPrescriptionForPrescriberResult)decrypt(getPrescriptionResponse.getSecuredGetPrescriptionResponse().getSecuredContent(), ClassLiteral<GetPrescriptionForPrescriberResult>.Value), @params);
		}

		/// <summary>
		/// On rejection only the status message code is used, through fromJAXB(string, param), not
		/// a server-side validation report.
		/// </summary>
		private Prescription.Encrypted fromJAXB(GetPrescriptionForPrescriberResult from, GetPrescriptionForPrescriberParam root)
		{
			if (rejected(from.getStatus()))
			{
				ValidationReport validationReport = fromJAXB(from.getStatus().getMessageCode(), root);
				throw new Rejected(validationReport);
			}
			// The raw decrypted result is kept in result so callers can reach fields not mapped
			// below. Status and prescriber type are mapped by name and throw on an unknown name.
			PrescriptionWithGetResult prescriptionWithGetResult = new PrescriptionWithGetResult();
			prescriptionWithGetResult.result = from;
			prescriptionWithGetResult.setRid(Prescription.RID.prescriptionID(from.getRid()));
			prescriptionWithGetResult.setPrescriber(fromJAXB(from.getPrescriber()));
			prescriptionWithGetResult.setPatient(new Patient.Simple(Patient.ID.patientID(from.getPatientId())));
			prescriptionWithGetResult.setCreationDate(AbstractRecipeClient.toLocalDateTime(from.getCreationDate()));
			prescriptionWithGetResult.setEncryptedContent(from.getPrescription());
			prescriptionWithGetResult.setEncryptionKey(from.getEncryptionKeyId());
			prescriptionWithGetResult.setFeedbackAllowed(from.isFeedbackAllowed().booleanValue());
			prescriptionWithGetResult.setStatus(Prescription.Status.valueOf(from.getPrescriptionStatus().name()));
			prescriptionWithGetResult.setExpirationDate(AbstractRecipeClient.toLocalDate(from.getExpirationDate()));
			return prescriptionWithGetResult;
		}

		/// <summary>
		/// Carries only the RID; the key is added by the send method.
		/// </summary>
		private GetPrescriptionStatusParam toJAXB(GetPrescriptionStatus from)
		{
			GetPrescriptionStatusParam getPrescriptionStatusParam = new GetPrescriptionStatusParam();
			getPrescriptionStatusParam.setRid(from.rid.toString());
			return getPrescriptionStatusParam;
		}

		private GetPrescriptionStatusResponse get(GetPrescriptionStatusParam @params)
		{
			@params.setSymmKey(symmKey.getEncoded());
			GetPrescriptionStatusRequest getPrescriptionStatusRequest = new GetPrescriptionStatusRequest();
			getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(content(encrypt(@params)));
			getPrescriptionStatusRequest.setProgramId(programId());
			getPrescriptionStatusRequest.setIssueInstant(DateTime.now());
			getPrescriptionStatusRequest.setId((string)traceId.get());
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(getPrescriptionStatusRequest.unwrap());
			genericWebserviceRequest.setRequestType(Object.instancehelper_getClass(getPrescriptionStatusRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(((Class)(object)ClassLiteral<GetPrescriptionStatus>.Value).getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
			be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse getPrescriptionStatusResponse = (be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse>.Value);
			return fromJAXB((GetPrescriptionStatusResult)decrypt(getPrescriptionStatusResponse.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), ClassLiteral<GetPrescriptionStatusResult>.Value));
		}

		/// <summary>
		/// Builds the API response from the status and executor id through the JAXB helpers; there
		/// is no rejected check on this path.
		/// </summary>
		private GetPrescriptionStatusResponse fromJAXB(GetPrescriptionStatusResult from)
		{
			return GetPrescriptionStatusResponse.Simple.response().status(JAXB.from(from.getPrescriptionStatus())).executor(JAXB.executor(from.getExecutorId()));
		}

		/// <summary>
		/// Builds a one-violation report from a message code. For the unknown-RID code the
		/// violation is also pinned to the prescriptionId field with the RID sent, so the caller
		/// can see which id failed.
		/// </summary>
		internal static ValidationReport fromJAXB(string code, GetPrescriptionForPrescriberParam root)
		{
			Violation.Simple.Builder violation = Violation.Simple.violation(code);
			if (String.instancehelper_equals(code, "error.prescription.rid.unknown"))
				violation.on("prescriptionId").value(root.getRid());
			return ValidationReport.Simple.from(new Violation.Simple.Builder[1] { violation });
		}

		/// <summary>
		/// The type string must match a PrescriberType constant name, or valueOf throws.
		/// </summary>
		private Prescriber fromJAXB(PrescriberForPrescription from)
		{
			return new Prescriber.Simple(Prescriber.ID.prescriberID(from.getId()), PrescriberType.valueOf(from.getType()));
		}

		/// <summary>
		/// Reads every field from from.customizations cast to Prescription.Encrypted.Specification,
		/// so customizations of another type make the cast fail.
		/// </summary>
		private CreatePrescriptionParam toJAXB(CreatePrescription from)
		{
			CreatePrescriptionParam createPrescriptionParam = new CreatePrescriptionParam();
			createPrescriptionParam.setPatientId(((Prescription.Encrypted.Specification)(object)from.customizations).patient.id().toString());
			createPrescriptionParam.setPrescription(((Prescription.Encrypted.Specification)(object)from.customizations).encryptedContent);
			createPrescriptionParam.setPrescriptionType(((Prescription.Encrypted.Specification)(object)from.customizations).type.toString());
			createPrescriptionParam.setFeedbackRequested(((Prescription.Encrypted.Specification)(object)from.customizations).feedbackAllowed);
			createPrescriptionParam.setKeyId(((Prescription.Encrypted.Specification)(object)from.customizations).encryptionKeyId);
			// An expiration date from ThreadLocals wins when present. Otherwise
			// ExpirationDateSupplier uses the specification's date as text, or null when it has
			// none.
			createPrescriptionParam.setExpirationDate((string)Optional.ofNullable(ThreadLocals.expirationDate()).orElseGet((Supplier)new ExpirationDateSupplier(this, from)));
			// The executor viewer becomes text through the visitor in toJAXB(ExecutorViewer), and
			// a null viewer gives null.
			createPrescriptionParam.setVision(toJAXB(((Prescription.Encrypted.Specification)(object)from.customizations).visibleToExecutor));
			createPrescriptionParam.setVisionOtherPrescribers(toJAXB(((Prescription.Encrypted.Specification)(object)from.customizations).visionOtherPrescribers));
			return createPrescriptionParam;
		}

		/// <summary>
		/// Unlike the other send methods, this one also fills the administrative information. It is
		/// built from the param fields before the param is encrypted, and is sent outside the
		/// secured content.
		/// </summary>
		private Prescription.Encrypted add(CreatePrescriptionParam @params, CreatePrescription from)
		{
			@params.setSymmKey(symmKey.getEncoded());
			CreatePrescriptionRequest createPrescriptionRequest = new CreatePrescriptionRequest();
			createPrescriptionRequest.setAdministrativeInformation(translate(@params, from.customizations));
			createPrescriptionRequest.setSecuredCreatePrescriptionRequest(content(encrypt(@params)));
			createPrescriptionRequest.setProgramId(programId());
			createPrescriptionRequest.setId((string)traceId.get());
			createPrescriptionRequest.setIssueInstant(DateTime.now());
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(createPrescriptionRequest.unwrap());
			genericWebserviceRequest.setRequestType(Object.instancehelper_getClass(createPrescriptionRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(((Class)(object)ClassLiteral<be.recipe.services.prescriber.CreatePrescription>.Value).getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:createPrescription\"");
			CreatePrescriptionResponse createPrescriptionResponse = (CreatePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<CreatePrescriptionResponse>.Value);
			return fromJAXB((CreatePrescriptionResult)decrypt(createPrescriptionResponse.getSecuredCreatePrescriptionResponse().getSecuredContent(), ClassLiteral<CreatePrescriptionResult>.Value), @params);
		}

		/// <summary>
		/// Copies the prescription type from the param, takes the version from the
		/// prescription.version property and the reference source version from the product code. It
		/// encodes the key id with Java's String.getBytes, which uses the platform default charset.
		/// </summary>
		private be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType translate(CreatePrescriptionParam from, Prescription.Specification customizations)
		{
			be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType administrativeInformation = new be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType();
			administrativeInformation.setPrescriptionType(from.getPrescriptionType());
			administrativeInformation.setPrescriptionVersion(properties.getProperty("prescription.version"));
			administrativeInformation.setReferenceSourceVersion(customizations.productCode.toString());
			administrativeInformation.setKeyIdentifier(String.instancehelper_getBytes(from.getKeyId()));
			return administrativeInformation;
		}

		/// <summary>
		/// A rejection throws RejectedWithResponse with the whole result, so the caller can inspect
		/// the raw reply. On success only the RID is filled into the returned prescription.
		/// </summary>
		private Prescription.Encrypted fromJAXB(CreatePrescriptionResult from, CreatePrescriptionParam @params)
		{
			if (rejected(from.getStatus()))
			{
				ValidationReport validationReport = JAXB.from(from.getStatus().getValidationReport(), from);
				throw new RejectedWithResponse(validationReport, (ResponseType)from);
			}
			Prescription.Encrypted.Simple encrypted = new Prescription.Encrypted.Simple();
			encrypted.rid(Prescription.RID.prescriptionID(from.getRid()));
			return encrypted;
		}

		/// <summary>
		/// Runs the viewer through ViewerToStringProcessor; the text it ends with is the value sent
		/// as the vision.
		/// </summary>
		private string toJAXB(ExecutorViewer viewer)
		{
			ViewerToStringProcessor viewerToStringProcessor = new ViewerToStringProcessor();
			// all must be set before the visit because on(AllViewer) copies it into the output.
			viewerToStringProcessor.all = "";
			Optional.ofNullable(viewer).ifPresent((Consumer)new ViewerVisitorConsumer(this, viewerToStringProcessor));
			// With a null viewer no visit happens and the processor's text stays null.
			return viewerToStringProcessor.ToString();
		}

		/// <summary>
		/// Always a PRESCRIBERS vision change. A null prescription or vision gives a null field;
		/// otherwise the vision's name is parsed into the protocol enum through
		/// toVisionOtherPrescribers.
		/// </summary>
		private PutVisionParam toJAXB(PutVisionOtherPrescribers from)
		{
			PutVisionParam putVisionParam = new PutVisionParam();
			putVisionParam.setType(VisionType.PRESCRIBERS);
			putVisionParam.setRid((string)Optional.ofNullable(from.prescription).map(AbstractRecipeClient.toText()).orElse(null));
			putVisionParam.setVisionOtherPrescribers((VisionOtherPrescribers)Optional.ofNullable(from.vision).map(AbstractRecipeClient.toName()).map(toVisionOtherPrescribers()).orElse(null));
			return putVisionParam;
		}

		/// <summary>
		/// Returns normally when the decrypted status is not rejected; otherwise throws Rejected
		/// built from the result's validation report.
		/// </summary>
		private void update(PutVisionParam @params, Class usecaseType)
		{
			@params.setSymmKey(symmKey.getEncoded());
			PutVisionForPrescriberRequest putVisionForPrescriberRequest = new PutVisionForPrescriberRequest();
			putVisionForPrescriberRequest.setSecuredPutVisionForPrescriberRequest(content(encrypt(@params)));
			putVisionForPrescriberRequest.setProgramId(programId());
			putVisionForPrescriberRequest.setIssueInstant(DateTime.now());
			putVisionForPrescriberRequest.setId((string)traceId.get());
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(putVisionForPrescriberRequest.unwrap());
			genericWebserviceRequest.setRequestType(Object.instancehelper_getClass(putVisionForPrescriberRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(usecaseType.getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPrescriber\"");
			PutVisionForPrescriberResponse putVisionForPrescriberResponse = (PutVisionForPrescriberResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<PutVisionForPrescriberResponse>.Value);
			PutVisionResult val = (PutVisionResult)decrypt(putVisionForPrescriberResponse.getSecuredPutVisionForPrescriberResponse().getSecuredContent(), ClassLiteral<PutVisionResult>.Value);
			if (!rejected(val.getStatus()))
				return;
			ValidationReport validationReport = JAXB.from(val.getStatus().getValidationReport(), val);
			throw new Rejected(validationReport);
		}

		/// <summary>
		/// Returns a fresh parser that resolves the protocol enum from a name string.
		/// </summary>
		private static Function toVisionOtherPrescribers()
		{
			return new VisionOtherPrescribersParser();
		}

		/// <summary>
		/// Only the RID comes from the request; the reason is always the fixed text "-".
		/// </summary>
		private RevokePrescriptionParam toJAXB(RevokePrescription from)
		{
			RevokePrescriptionParam revokePrescriptionParam = new RevokePrescriptionParam();
			revokePrescriptionParam.setRid(from.prescription.toString());
			revokePrescriptionParam.setReason("-");
			return revokePrescriptionParam;
		}

		/// <summary>
		/// Same send sequence as the others, except no issue instant is set. A rejection throws
		/// RejectedWithResponse carrying the raw result.
		/// </summary>
		private void update(RevokePrescriptionParam @params)
		{
			@params.setSymmKey(symmKey.getEncoded());
			RevokePrescriptionRequest revokePrescriptionRequest = new RevokePrescriptionRequest();
			revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(content(encrypt(@params)));
			revokePrescriptionRequest.setProgramId(programId());
			revokePrescriptionRequest.setId((string)traceId.get());
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(revokePrescriptionRequest.unwrap());
			genericWebserviceRequest.setRequestType(Object.instancehelper_getClass(revokePrescriptionRequest));
			genericWebserviceRequest.setEndpoint(address);
			genericWebserviceRequest.setServiceName(((Class)(object)ClassLiteral<RevokePrescription>.Value).getSimpleName());
			genericWebserviceRequest.setAddLoggingHandler(true);
			genericWebserviceRequest.setAddSoapFaultHandler(true);
			genericWebserviceRequest.setAddInsurabilityHandler(true);
			genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
			RevokePrescriptionResponse revokePrescriptionResponse = (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<RevokePrescriptionResponse>.Value);
			RevokePrescriptionResult val = (RevokePrescriptionResult)decrypt(revokePrescriptionResponse.getSecuredRevokePrescriptionResponse().getSecuredContent(), ClassLiteral<RevokePrescriptionResult>.Value);
			if (!rejected(val.getStatus()))
				return;
			ValidationReport validationReport = JAXB.from(val.getStatus().getValidationReport(), val);
			throw new RejectedWithResponse(validationReport, (ResponseType)val);
		}

		/// <summary>
		/// Builds the client from only the endpoint key.
		/// </summary>
		public RecipePrescriberClient()
			: base("endpoint.prescriber.v4")
		{
			factory = DatatypeFactory.newInstance();
		}

		/// <summary>
		/// Builds the client from a key registry, a cipher and a PropertyHandler.
		/// </summary>
		public RecipePrescriberClient(Message.Cipher.Key.DB keyRegistry, Message.Cipher cipher, PropertyHandler properties)
			: base("endpoint.prescriber.v4", keyRegistry, cipher, properties)
		{
			factory = DatatypeFactory.newInstance();
		}

		/// <summary>
		/// Explicit interface member that forwards to the public get(GetPrescription), returning
		/// the encrypted prescription as a plain Prescription.
		/// </summary>
		Prescription GetPrescription.Command.get(GetPrescription a)
		{
			return get(a);
		}

		/// <summary>
		/// Explicit interface member that forwards to the public add, which returns a prescription
		/// with only its RID set.
		/// </summary>
		Prescription CreatePrescription.Command.add(CreatePrescription a)
		{
			return add(a);
		}

		/// <summary>
		/// Holds the decrypted list result so each get() builds a new stream over the same partial
		/// prescriptions.
		/// </summary>
		internal class PrescriptionsStreamSupplier : Object, Supplier
		{
			internal ListPrescriptionsResult from;

			internal RecipePrescriberClient outer;

			internal PrescriptionsStreamSupplier(RecipePrescriberClient outer, ListPrescriptionsResult from)
			{
				this.outer = outer;
				this.from = from;
			}

			/// <summary>
			/// Maps lazily: toResponse runs only as the returned stream is consumed.
			/// </summary>
			public virtual Stream get()
			{
				return StreamSupport.stream((java.util.Collection)from.getPartial().getPrescriptions()).map(toListPrescriptionsResponseEncrypted());
			}

			object Supplier.get()
			{
				return get();
			}
		}

		/// <summary>
		/// Adapts toResponse to the untyped java8 Function; the bridge casts its argument and
		/// throws if given another type.
		/// </summary>
		internal sealed class ResponseMapper : Object, Function
		{
			public ListPrescriptions.Response.Encrypted apply(ListPrescriptionsResult.Partial.Prescription prescription)
			{
				return toResponse(prescription);
			}

			object Function.apply(object obj)
			{
				return apply((ListPrescriptionsResult.Partial.Prescription)obj);
			}
		}

		/// <summary>
		/// Parses a prescriber type name; unknown names make valueOf throw.
		/// </summary>
		internal sealed class PrescriberTypeParser : Object, Function
		{
			public PrescriberType apply(string it)
			{
				return PrescriberType.valueOf(it);
			}

			object Function.apply(object obj)
			{
				return apply((string)obj);
			}
		}

		/// <summary>
		/// Appends each mapped status to the target's list, so one instance gathers a whole stream
		/// into a single Status object.
		/// </summary>
		internal sealed class StatusCollector : Object, Consumer
		{
			internal ListPrescriptionsParam.Status to;

			internal StatusCollector(ListPrescriptionsParam.Status to)
			{
				this.to = to;
			}

			public void accept(PrescriptionStatus it)
			{
				to.getStatuses().add(it);
			}

			void Consumer.accept(object obj)
			{
				accept((PrescriptionStatus)obj);
			}
		}

		/// <summary>
		/// Needs the outer client because the status toJAXB it calls is an instance method.
		/// </summary>
		internal class StatusMapper : Object, Function
		{
			internal RecipePrescriberClient outer;

			internal StatusMapper(RecipePrescriberClient outer)
			{
				this.outer = outer;
			}

			public virtual PrescriptionStatus apply(Prescription.Status status)
			{
				return outer.toJAXB(status);
			}

			object Function.apply(object obj)
			{
				return apply((Prescription.Status)obj);
			}
		}

		/// <summary>
		/// Deferred so the specification's expiration date is read only when ThreadLocals gives
		/// none.
		/// </summary>
		internal class ExpirationDateSupplier : Object, Supplier
		{
			internal CreatePrescription from;

			internal RecipePrescriberClient outer;

			internal ExpirationDateSupplier(RecipePrescriberClient outer, CreatePrescription from)
			{
				this.outer = outer;
				this.from = from;
			}

			/// <summary>
			/// Returns the specification's expiration date as text, or null when it is absent.
			/// </summary>
			public virtual string get()
			{
				return (((Prescription.Encrypted.Specification)(object)from.customizations).expirationDate != null) ? ((Prescription.Encrypted.Specification)(object)from.customizations).expirationDate.toString() : null;
			}

			object Supplier.get()
			{
				return get();
			}
		}

		/// <summary>
		/// Starts the double dispatch: visit calls back the matching on overload of the processor.
		/// </summary>
		internal class ViewerVisitorConsumer : Object, Consumer
		{
			internal ViewerToStringProcessor visitor;

			internal RecipePrescriberClient outer;

			internal ViewerVisitorConsumer(RecipePrescriberClient outer, ViewerToStringProcessor visitor)
			{
				this.outer = outer;
				this.visitor = visitor;
			}

			public virtual void accept(ExecutorViewer it)
			{
				it.visit(visitor);
			}

			void Consumer.accept(object obj)
			{
				accept((ExecutorViewer)obj);
			}
		}

		/// <summary>
		/// Maps between the API and protocol vision enums by constant name.
		/// </summary>
		internal sealed class VisionOtherPrescribersMapper : Object, Function
		{
			public VisionOtherPrescribers apply(be.recipe.api.prescriber.VisionOtherPrescribers from)
			{
				return VisionOtherPrescribers.valueOf(from.name());
			}

			object Function.apply(object obj)
			{
				return apply((be.recipe.api.prescriber.VisionOtherPrescribers)obj);
			}
		}

		/// <summary>
		/// Parses a protocol vision value from a name string; unknown names make valueOf throw.
		/// </summary>
		internal sealed class VisionOtherPrescribersParser : Object, Function
		{
			public VisionOtherPrescribers apply(string it)
			{
				return VisionOtherPrescribers.valueOf(it);
			}

			object Function.apply(object obj)
			{
				return apply((string)obj);
			}
		}

		/// <summary>
		/// Encrypted prescription that also exposes the full decrypted get result.
		/// </summary>
		public class PrescriptionWithGetResult : Prescription.Encrypted.Simple
		{
			public GetPrescriptionForPrescriberResult result;
		}

		/// <summary>
		/// Visitor that sets visi from the viewer kind; ToString then returns it, null if no on
		/// method ran.
		/// </summary>
		internal class ViewerToStringProcessor : Object, ExecutorViewer.Visitor
		{
			private string visi;

			internal string all;

			public override string ToString()
			{
				return visi;
			}

			/// <summary>
			/// Copies whatever all holds at visit time.
			/// </summary>
			public virtual void on(AllViewer it)
			{
				visi = all;
			}

			public virtual void on(PatientViewer it)
			{
				// A patient viewer is sent as the fixed text "locked".
				visi = "locked";
			}

			public virtual void on(be.recipe.api.viewer.ExecutorViewer it)
			{
				// A plain executor viewer has no text form here and always throws.
				throw new UnsupportedOperationException();
			}
		}
	}
}
