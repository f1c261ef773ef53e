/*
 * Turns patient-side prescription and reservation requests into protocol v4 web service calls, and
 * turns the replies back into API objects. Each operation follows the same path. A toJAXB method
 * builds a param object. A private call method stamps the inherited symmetric key on it, encrypts
 * it, wraps it with program id and trace id in a GenericWebserviceRequest, sends it to the
 * inherited address and decrypts the secured reply. A fromJAXB method or an inline status check
 * then throws Rejected or RejectedWithResponse, or maps the result to an API object. The small
 * nested classes are java8 Function, Consumer and Supplier objects fed to Optional and stream
 * pipelines, so optional fields are set only when present.
 */
using be.business.connector.common.draratro;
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
using be.recipe.api.reservation;
using be.recipe.api.reservation.patient;
using be.recipe.api.series;
using be.recipe.services.core;
using be.recipe.services.patient;
using ikvm.extensions;
using IKVM.Runtime;
using java8.util;
using java8.util.function;
using java8.util.stream;
using org.joda.time;
using org.threeten.bp;
using CancelReservation = be.recipe.api.patient.CancelReservation;
using ContactPreference = be.recipe.services.core.ContactPreference;
using GetPrescriptionStatusResponse = be.recipe.api.GetPrescriptionStatusResponse;
using VisionOtherPrescribers = be.recipe.api.prescriber.VisionOtherPrescribers;
using CreateReservationResponse = be.belvilio.draratro.recipe.protocol.v4.CreateReservationResponse;
using GetExecutorProfileResponse = be.belvilio.draratro.recipe.protocol.v4.GetExecutorProfileResponse;
using GetPrescriptionStatus = be.recipe.api.patient.GetPrescriptionStatus;
using RevokePrescriptionResponse = be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse;
using UpdateReservationResponse = be.belvilio.draratro.recipe.protocol.v4.UpdateReservationResponse;
using ListPrescriptions = be.recipe.api.patient.ListPrescriptions;
using GetExecutorProfile = be.recipe.api.patient.GetExecutorProfile;
using GetPrescription = be.recipe.api.patient.GetPrescription;
using PutVisionOtherPrescribers = be.recipe.api.patient.PutVisionOtherPrescribers;
using RevokePrescription = be.recipe.api.patient.RevokePrescription;
using ValidationReport = be.recipe.api.constraints.ValidationReport;

namespace be.business.connector.recipe.patient
{
    /// <summary>
    /// One instance serves many command interfaces. The public overloads of get, update and add are
    /// picked by the request type, so adding an operation means adding a new request-typed overload
    /// that routes through its own toJAXB, call and fromJAXB trio.
    /// </summary>
    public class RecipePatientClient : AbstractRecipeClient, RevokePrescription.Command, LockPrescription, UpdateContactDetails.Command, CancelReservation.Command, GetPrescriptionStatus.Command, AddReservation.Command, be.recipe.api.reservation.patient.ReservationService, be.recipe.api.patient.PrescriptionService, be.recipe.api.reservation.patient.ReservationService.Simplified, GetPrescription.Command, PutVisionOtherPrescribers.Command, ListPrescriptions.Command, PutVisionExecutors, GetExecutorProfile.Command, be.recipe.api.patient.PrescriptionService.Simplified
    {
        /// <summary>
        /// Passed to the base constructor by all three constructors, so every instance is built
        /// with this same key.
        /// </summary>
        public const string addressKey = "endpoint.patient.v4";

        /// <summary>
        /// Read by toJAXBLegacy on each legacy create, so replacing it changes the version sent by
        /// addLegacy from then on. Every constructor starts it as LegacyReservationVersionSupplier,
        /// and whatever it returns must be a CreateReservationVersion or the cast in toJAXBLegacy
        /// fails.
        /// </summary>
        public Supplier legacyCreateReservationVersion;

        /// <summary>
        /// The cipher is handed to the base class as a Message.Cipher. The traceId supplier is
        /// asked for a fresh id on each outgoing request.
        /// </summary>
        public RecipePatientClient(Message.Cipher.Key.DB keyRegistry, DraratroCipher cipher, Supplier traceId)
            : base(addressKey, keyRegistry, (Message.Cipher)cipher, traceId)
        {
            legacyCreateReservationVersion = new LegacyReservationVersionSupplier();
        }

        /// <summary>
        /// Three steps: build the param, run the listOpenPrescriptions call, then check the status
        /// and wrap the prescriptions. The returned PartialResult maps the records lazily.
        /// </summary>
        public virtual PartialResult list(ListPrescriptions request) => fromJAXB(list(toJAXB(request)));

        public virtual void update(PutVisionExecutors.Request request)
        {
            // The use case class becomes the service name of the shared put-vision call, so the
            // executors and other-prescribers variants can be told apart though they share one
            // SOAP action.
            update(toJAXB(request), ClassLiteral<PutVisionExecutors>.Value);
        }

        /// <summary>
        /// The request is passed through so a rejection report is built against the caller's
        /// request rather than the protocol result.
        /// </summary>
        public virtual GetExecutorProfile.Response getProfile(GetExecutorProfile request) => fromJAXB(get(toJAXB(request)), request);

        /// <summary>
        /// The rejection check happens inside the private get, which throws RejectedWithResponse
        /// before any mapping.
        /// </summary>
        public virtual Prescription.Encrypted get(GetPrescription request) => get(toJAXB(request));

        public virtual void update(RevokePrescription request)
        {
            update(toJAXB(request));
        }

        /// <summary>
        /// Uses the same put-vision call as the executors variant. The param builder marks the
        /// target as PRESCRIBERS, which is what sets the two apart.
        /// </summary>
        public virtual void update(PutVisionOtherPrescribers request)
        {
            update(fromJAXB(request), ClassLiteral<PutVisionOtherPrescribers>.Value);
        }

        /// <summary>
        /// Rejections come back as RejectedWithResponse whose report is built from the message code
        /// and the request rid.
        /// </summary>
        public virtual GetPrescriptionStatusResponse get(GetPrescriptionStatus request) => get(toJAXB(request));

        /// <summary>
        /// Builds the API reservation around the prescription it belongs to. Status is matched by
        /// constant name, so the protocol and API status enums must share names. Contact preference
        /// goes through JAXB.from, and email and phone are copied as given.
        /// </summary>
        private Reservation fromJAXB(GetPrescriptionForPatientResult.Reservation @from, Prescription.Encrypted prescription) =>
            Reservation.Simple.reservation(prescription).executor(Executor.ID.executorId(@from.getExecutorId())).status(Reservation.Status.valueOf(@from.getStatus().name())).contactPreference(JAXB.from(@from.getContactPreference())).email(@from.getEmail())
                .phoneNumber(@from.getPhoneNumber());

        /// <summary>
        /// Goes through epoch milliseconds and the host's default zone, so the result depends on
        /// where the code runs. For example, a calendar at 12:00 UTC read on a host set to UTC+1
        /// gives 13:00.
        /// </summary>
        private static LocalDateTime fromJAXB(java.util.Calendar from) => Instant.ofEpochMilli(from.getTimeInMillis()).atZone(ZoneId.systemDefault()).toLocalDateTime();

        /// <summary>
        /// Maps one protocol record from the open-prescription list into the API list entry. Dates,
        /// vision fields and enum values are converted, and the encrypted content and key id are
        /// copied unchanged.
        /// </summary>
        private static ListPrescriptions.Response.Encrypted toResponse(GetOpenPrescriptionForPatient from)
        {
            var simple = ListPrescriptions.Response.Encrypted.Simple.response(Prescription.RID.prescriptionID(@from.getRid()));
            simple.ridValue = Prescription.RID.prescriptionID(@from.getRid());
            simple.patientValue = Patient.ID.patientID(@from.getPatientId());
            simple.prescriberValue = Prescriber.ID.prescriberID(@from.getPrescriberId());
            simple.typeValue = Prescription.Type.prescriptionType(@from.getPrescriptionType());
            // Matched by constant name, so a status missing from the API enum makes the mapping
            // fail.
            simple.statusValue = Prescription.Status.valueOf(@from.getPrescriptionStatus().name());
            simple.expirationDateValue = toLocalDate(@from.getExpirationDate());
            simple.creationDateValue = toLocalDateTime(@from.getCreationDate());
            // The protocol carries executor vision as text, and PrescriptionViewerFormat.parse
            // turns it into the API value. The reverse step is PrescriptionViewerFormat.toString
            // in the put-vision builder.
            simple.visibleToExecutorsValue = PrescriptionViewerFormat.parse(@from.getVision());
            simple.visionOtherPrescribersValue = JAXB.from(@from.getVisionOtherPrescribers());
            simple.encryptedContent = @from.getPrescription();
            simple.encryptionKeyText = @from.getEncryptionKeyId();
            // A reservation is attached only when the reserved-at value is present. The mapper
            // ignores the value it receives and reads every reservation field from the whole
            // record captured here.
            simple.reservationValue = Optional.ofNullable(@from.getReservedAtNihii()).map(new ReservationMapper(@from));
            return simple;
        }

        /// <summary>
        /// Returns a new stateless converter on each call. PrescriptionStreamSupplier uses it once
        /// per stream it builds.
        /// </summary>
        private static Function toListPrescriptionsResponseEncrypted() => new ResponseConverter();

        /// <summary>
        /// The attribute must be CREATION_DATE or EXPIRATION_DATE, or the attribute mapper throws
        /// IllegalArgumentException. The sort order goes through JAXB.toJAXB.
        /// </summary>
        private PrescriptionSortedBy.SortedBy toJAXB(SortedBy from)
        {
            var result = new PrescriptionSortedBy.SortedBy();
            result.setAttribute(toJAXB((Prescription.Attribute)from.attribute));
            result.setOrder(JAXB.toJAXB(from.sortOrder));
            return result;
        }

        /// <summary>
        /// Each entry is converted and appended to the result in array order, so the first element
        /// is the primary sort key. An empty array yields a sort option with no entries.
        /// </summary>
        private PrescriptionSortedBy toJAXB(SortedBy[] from)
        {
            var result = new PrescriptionSortedBy();
            RefStreams.of((object[])from).map(toPrescriptionSortOrder()).forEach(addSortOrder(result));
            return result;
        }

        /// <summary>
        /// The rid is required here, since ToString is called on it directly. Executor id and
        /// contact preference are optional and stay null when absent, while email and phone are
        /// copied even when null.
        /// </summary>
        private CreateReservationParam toJAXB(AddReservation from)
        {
            var result = new CreateReservationParam();
            result.setRid(from.ridValue.ToString());
            result.setExecutorId((string)Optional.ofNullable(from.executorIdValue).map(toText()).orElse(null));
            result.setEmailAddress(from.emailValue);
            result.setTelephoneNumber(from.phoneNumberValue);
            // The preference is turned into its name and parsed back as the protocol
            // ContactPreference, so both enums must use the same constant names.
            Optional.ofNullable(from.contactPreferenceValue).map(toName()).map(toContactPreference()).ifPresent(setContactPreference(result));
            // Version TWO is the default for create requests. toJAXBLegacy replaces it afterwards
            // with the supplier's value.
            result.setVersion(CreateReservationVersion.TWO);
            return result;
        }

        /// <summary>
        /// Sends a createReservation request and returns nothing on success. A rejected status
        /// throws RejectedWithResponse, which carries both the validation report and the decrypted
        /// result.
        /// </summary>
        private void add(CreateReservationParam @params)
        {
            // The key is set before encrypt(@params) runs, so it is part of what gets encrypted.
            // Every call method, or updateReservationParams for reservation updates, keeps this
            // order.
            @params.setSymmKey(symmKey.getEncoded());
            var createReservationRequest = new CreateReservationRequest();
            createReservationRequest.setSecuredCreateReservationRequest(content(encrypt(@params)));
            createReservationRequest.setProgramId(programId());
            // A fresh trace id is drawn from the supplier for each request.
            createReservationRequest.setId((string)traceId.get());
            // Only the create, list and status requests set an issue instant. The other calls in
            // this class leave it unset.
            createReservationRequest.setIssueInstant(DateTime.now());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(createReservationRequest.unwrap());
            genericWebserviceRequest.setRequestType(createReservationRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            // The service name is the simple name of the use case type. The other call methods do
            // the same with their own type, or with the class passed in.
            genericWebserviceRequest.setServiceName(ClassLiteral<AddReservation>.Value.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            // The insurability handler is enabled here and on every other call except revoke,
            // which turns it off.
            genericWebserviceRequest.setAddInsurabilityHandler(true);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:createReservation\"");
            // The reply must be a CreateReservationResponse, since the result is cast to that
            // type.
            var createReservationResponse = (CreateReservationResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<CreateReservationResponse>.Value);
            // The secured content is decrypted straight into the expected result type. The status
            // is read from the decrypted object, not from the outer reply.
            var createReservationResult = (CreateReservationResult)decrypt(createReservationResponse.getSecuredCreateReservationResponse().getSecuredContent(), ClassLiteral<CreateReservationResult>.Value);
            if (rejected(createReservationResult.getStatus()))
            {
                var validationReport = JAXB.from(createReservationResult.getStatus().getValidationReport(), createReservationResult);
                throw new RejectedWithResponse(validationReport, createReservationResult);
            }
        }

        /// <summary>
        /// Builds the normal create param, then overwrites its version with the supplier's value.
        /// The default supplier gives ONE.
        /// </summary>
        private CreateReservationParam toJAXBLegacy(AddReservation from)
        {
            var createReservationParam = toJAXB(from);
            createReservationParam.setVersion((CreateReservationVersion)legacyCreateReservationVersion.get());
            return createReservationParam;
        }

        private static Function toContactPreference() => new ContactPreferenceParser();

        private static Consumer setContactPreference(CreateReservationParam to) => new ContactPreferenceSetter(to);

        /// <summary>
        /// Builds the list param from the API request. Reserved filter and sort options are
        /// optional, and the page always goes through JAXB.to.
        /// </summary>
        private ListPatientPrescriptionsParam toJAXB(ListPrescriptions from)
        {
            var result = new ListPatientPrescriptionsParam();
            // A null reserved filter is left out entirely. Otherwise the name must be a valid
            // name for Reserved.valueOf, or the conversion throws.
            result.setReserved((Reserved)Optional.ofNullable(from.reserved).map(toName()).map(toReserved()).orElse(null));
            result.setPage(JAXB.to(from.page));
            // Sort options are set only when the request has some. A null sortedBy leaves the
            // param without sort options.
            Optional.ofNullable(from.sortedBy).map(toPrescriptionSortedBy()).ifPresent(setSortOptions(result));
            return result;
        }

        /// <summary>
        /// Returns the decrypted result without checking its status. That check happens in
        /// fromJAXB(ListPatientPrescriptionsResult).
        /// </summary>
        private ListPatientPrescriptionsResult list(ListPatientPrescriptionsParam @params)
        {
            @params.setSymmKey(symmKey.getEncoded());
            var listOpenPrescriptionsRequest = new ListOpenPrescriptionsRequest();
            listOpenPrescriptionsRequest.setSecuredListOpenPrescriptionsRequest(content(encrypt(@params)));
            listOpenPrescriptionsRequest.setProgramId(programId());
            listOpenPrescriptionsRequest.setId((string)traceId.get());
            listOpenPrescriptionsRequest.setIssueInstant(DateTime.now());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(listOpenPrescriptionsRequest.unwrap());
            genericWebserviceRequest.setRequestType(listOpenPrescriptionsRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            genericWebserviceRequest.setServiceName(ClassLiteral<ListPrescriptions>.Value.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            genericWebserviceRequest.setAddInsurabilityHandler(true);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions\"");
            var listOpenPrescriptionsResponse = (ListOpenPrescriptionsResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<ListOpenPrescriptionsResponse>.Value);
            return (ListPatientPrescriptionsResult)decrypt(listOpenPrescriptionsResponse.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), ClassLiteral<ListPatientPrescriptionsResult>.Value);
        }

        /// <summary>
        /// A rejection with message code GENERAL_ERROR becomes RuntimeExceptionWithResponse. Any
        /// other rejection, including one with no code, becomes RejectedWithResponse with a
        /// validation report. On success, the has-more flag is unboxed, so it must be present in
        /// the result.
        /// </summary>
        private PartialResult fromJAXB(ListPatientPrescriptionsResult from)
        {
            if (rejected(from.getStatus()))
            {
                if (from.getStatus().getMessageCode() != null && from.getStatus().getMessageCode().Equals("GENERAL_ERROR"))
                {
                    throw new RuntimeExceptionWithResponse(from);
                }
                var validationReport = JAXB.from(from.getStatus().getValidationReport(), from);
                throw new RejectedWithResponse(validationReport, from);
            }
            // The supplier wraps the result and builds a new mapped stream each time it is asked.
            // No record is converted until the caller pulls from that stream.
            return PartialResult.Simple.of(new PrescriptionStreamSupplier(from)).hasMore(from.isHasMoreResults().booleanValue());
        }

        private static Function toReserved() => new ReservedParser();

        private Function toPrescriptionSortedBy() => new SortedByConverter(this);

        private static Consumer setSortOptions(ListPatientPrescriptionsParam to) => new SortOptionsSetter(to);

        private Function toPrescriptionSortOrder() => new SortOrderConverter(this);

        private static Consumer addSortOrder(PrescriptionSortedBy to) => new SortOrderAdder(to);

        /// <summary>
        /// Maps the two sortable attributes one to one. Any other value throws, with the value in
        /// the message, for example "Unknown attribute! [X]".
        /// </summary>
        private PrescriptionAttribute toJAXB(Prescription.Attribute from)
        {
            if (from == Prescription.Attribute.CREATION_DATE) return PrescriptionAttribute.CREATION_DATE;
            if (from == Prescription.Attribute.EXPIRATION_DATE) return PrescriptionAttribute.EXPIRATION_DATE;
            throw new java.lang.IllegalArgumentException("Unknown attribute! [" + from + "]");
        }

        /// <summary>
        /// Null rid or viewer fields are left unset on the param rather than written as null.
        /// </summary>
        private PutVisionParam toJAXB(PutVisionExecutors.Request from)
        {
            var putVisionParam = new PutVisionParam();
            if (from.prescription != null) putVisionParam.setRid(from.prescription.ToString());
            if (from.viewer != null) putVisionParam.setVision(PrescriptionViewerFormat.toString(from.viewer));
            return putVisionParam;
        }

        /// <summary>
        /// Shared by both put-vision operations. usecaseType only decides the service name. A
        /// rejected status throws RejectedWithResponse with the decrypted result attached.
        /// </summary>
        private void update(PutVisionParam @params, java.lang.Class usecaseType)
        {
            @params.setSymmKey(symmKey.getEncoded());
            var putVisionForPatientRequest = new PutVisionForPatientRequest();
            putVisionForPatientRequest.setSecuredPutVisionForPatientRequest(content(encrypt(@params)));
            putVisionForPatientRequest.setProgramId(programId());
            putVisionForPatientRequest.setId((string)traceId.get());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(putVisionForPatientRequest.unwrap());
            genericWebserviceRequest.setRequestType(putVisionForPatientRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            genericWebserviceRequest.setServiceName(usecaseType.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            genericWebserviceRequest.setAddInsurabilityHandler(true);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPatient\"");
            var putVisionForPatientResponse = (PutVisionForPatientResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<PutVisionForPatientResponse>.Value);
            var putVisionResult = (PutVisionResult)decrypt(putVisionForPatientResponse.getSecuredPutVisionForPatientResponse().getSecuredContent(), ClassLiteral<PutVisionResult>.Value);
            if (rejected(putVisionResult.getStatus()))
            {
                var validationReport = JAXB.from(putVisionResult.getStatus().getValidationReport(), putVisionResult);
                throw new RejectedWithResponse(validationReport, putVisionResult);
            }
        }

        /// <summary>
        /// A missing executor id leaves the param's executor id null.
        /// </summary>
        private GetExecutorProfileParam toJAXB(GetExecutorProfile from)
        {
            var getExecutorProfileParam = new GetExecutorProfileParam();
            getExecutorProfileParam.setExecutorId((string)Optional.ofNullable(from.executorId).map(toText()).orElse(null));
            return getExecutorProfileParam;
        }

        /// <summary>
        /// Returns the decrypted result unchecked. fromJAXB(GetExecutorProfileResult,
        /// GetExecutorProfile) handles the trace id and the rejection.
        /// </summary>
        private GetExecutorProfileResult get(GetExecutorProfileParam @params)
        {
            @params.setSymmKey(symmKey.getEncoded());
            var getExecutorProfileRequest = new GetExecutorProfileRequest();
            getExecutorProfileRequest.setSecuredGetExecutorProfileRequest(content(encrypt(@params)));
            getExecutorProfileRequest.setProgramId(programId());
            getExecutorProfileRequest.setId((string)traceId.get());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(getExecutorProfileRequest.unwrap());
            genericWebserviceRequest.setRequestType(getExecutorProfileRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            genericWebserviceRequest.setServiceName(ClassLiteral<GetExecutorProfile>.Value.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            genericWebserviceRequest.setAddInsurabilityHandler(true);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getExecutorProfile\"");
            var getExecutorProfileResponse = (GetExecutorProfileResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<GetExecutorProfileResponse>.Value);
            return (GetExecutorProfileResult)decrypt(getExecutorProfileResponse.getSecuredGetExecutorProfileResponse().getSecuredContent(), ClassLiteral<GetExecutorProfileResult>.Value);
        }

        /// <summary>
        /// The result id goes to captureTraceId before the status is checked, so it is recorded
        /// even for a rejected call. A missing profile returns null rather than throwing.
        /// </summary>
        private GetExecutorProfile.Response fromJAXB(GetExecutorProfileResult from, GetExecutorProfile request)
        {
            captureTraceId.accept(from.getId());
            if (rejected(from.getStatus()))
            {
                var validationReport = JAXB.from(from.getStatus().getValidationReport(), request);
                throw new Rejected(validationReport);
            }
            if (from.getProfile() == null) return null;
            return GetExecutorProfile.Response.Simple
                .profile()
                .reservationFeature(ExecutorProfile.ReservationFeature.valueOf(from.getProfile().getReservationFeature().value()))
                .communicationChannelSpecification(ExecutorProfile.CommunicationChannelSpecification.valueOf(from.getProfile().getCommunicationChannelSpecification().name()));
        }

        /// <summary>
        /// Shared by cancel and contact-details updates. It sets the symmetric key itself because
        /// update(UpdateReservationParam, Class) does not. A null rid stays null on the param.
        /// </summary>
        private UpdateReservationParam updateReservationParams(Prescription.RID rid)
        {
            var updateReservationParam = new UpdateReservationParam();
            updateReservationParam.setRid((string)Optional.ofNullable(rid).map(toText()).orElse(null));
            updateReservationParam.setSymmKey(symmKey.getEncoded());
            return updateReservationParam;
        }

        /// <summary>
        /// The cancel element carries no fields from the request. The rid reaches the service
        /// through updateReservationParams instead.
        /// </summary>
        private be.recipe.services.patient.CancelReservation toJAXB(CancelReservation from) => new be.recipe.services.patient.CancelReservation();

        /// <summary>
        /// Returns the whole decrypted result unchecked. Callers pick out their own sub-result,
        /// cancel or contact details, and check that sub-result's status.
        /// </summary>
        private UpdateReservationResult update(UpdateReservationParam @params, java.lang.Class usecaseType)
        {
            var updateReservationRequest = new UpdateReservationRequest();
            updateReservationRequest.setSecuredUpdateReservationRequest(content(encrypt(@params)));
            updateReservationRequest.setProgramId(programId());
            updateReservationRequest.setId((string)traceId.get());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(updateReservationRequest.unwrap());
            genericWebserviceRequest.setRequestType(updateReservationRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            genericWebserviceRequest.setServiceName(usecaseType.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            genericWebserviceRequest.setAddInsurabilityHandler(true);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation\"");
            var updateReservationResponse = (UpdateReservationResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<UpdateReservationResponse>.Value);
            return (UpdateReservationResult)decrypt(updateReservationResponse.getSecuredUpdateReservationResponse().getSecuredContent(), ClassLiteral<UpdateReservationResult>.Value);
        }

        /// <summary>
        /// A rejected cancel throws Rejected with a report built against the original request.
        /// Otherwise a marker CancelReservationAccepted is returned.
        /// </summary>
        private CancelReservation.Response fromJAXB(CancelReservationResult from, CancelReservation root)
        {
            if (rejected(from.getStatus()))
            {
                var validationReport = JAXB.from(from.getStatus().getValidationReport(), root);
                throw new Rejected(validationReport);
            }
            return new CancelReservationAccepted();
        }

        /// <summary>
        /// Only the rid is set. Executor, contact details and version are left empty, and the
        /// public legacy cancel sends this through the createReservation call.
        /// </summary>
        private CreateReservationParam toJAXB(CancelReservation.Legacy from)
        {
            var createReservationParam = new CreateReservationParam();
            createReservationParam.setRid(from.rid.ToString());
            return createReservationParam;
        }

        /// <summary>
        /// Email and phone are copied as given. The preference is mapped by name and stays null
        /// when the request has none.
        /// </summary>
        private ContactDetails toJAXB(UpdateContactDetails from)
        {
            var contactDetails = new ContactDetails();
            contactDetails.setEmailAddress(from.contactEmail);
            contactDetails.setTelephoneNumber(from.contactPhoneNumber);
            contactDetails.setContactPreference((ContactPreference)Optional.ofNullable(from.preferredContact).map(toName()).map(toContactPreference()).orElse(null));
            return contactDetails;
        }

        /// <summary>
        /// A rejected update throws Rejected. Otherwise a marker ContactDetailsUpdated is returned.
        /// </summary>
        private UpdateContactDetails.Response fromJAXB(ContactDetailsResult result, UpdateContactDetails request)
        {
            if (rejected(result.getStatus()))
            {
                var validationReport = JAXB.from(result.getStatus().getValidationReport(), request);
                throw new Rejected(validationReport);
            }
            return new ContactDetailsUpdated();
        }

        private GetPrescriptionForPatientParam toJAXB(GetPrescription from)
        {
            var getPrescriptionForPatientParam = new GetPrescriptionForPatientParam();
            getPrescriptionForPatientParam.setRid(from.rid.ToString());
            return getPrescriptionForPatientParam;
        }

        /// <summary>
        /// Rejections are thrown here as RejectedWithResponse before fromJAXB runs. The param is
        /// passed on so the rid can be reused in mapping.
        /// </summary>
        private Prescription.Encrypted get(GetPrescriptionForPatientParam @params)
        {
            @params.setSymmKey(symmKey.getEncoded());
            var getPrescriptionRequest = new GetPrescriptionRequest();
            getPrescriptionRequest.setSecuredGetPrescriptionRequest(content(encrypt(@params)));
            getPrescriptionRequest.setProgramId(programId());
            getPrescriptionRequest.setId((string)traceId.get());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(getPrescriptionRequest.unwrap());
            genericWebserviceRequest.setRequestType(getPrescriptionRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            genericWebserviceRequest.setServiceName(ClassLiteral<GetPrescription>.Value.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            genericWebserviceRequest.setAddInsurabilityHandler(true);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription\"");
            var getPrescriptionResponse = (GetPrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<GetPrescriptionResponse>.Value);
            var getPrescriptionForPatientResult = (GetPrescriptionForPatientResult)decrypt(getPrescriptionResponse.getSecuredGetPrescriptionResponse().getSecuredContent(), ClassLiteral<GetPrescriptionForPatientResult>.Value);
            if (rejected(getPrescriptionForPatientResult.getStatus()))
            {
                var validationReport = JAXB.from(getPrescriptionForPatientResult.getStatus().getValidationReport(), getPrescriptionForPatientResult);
                throw new RejectedWithResponse(validationReport, getPrescriptionForPatientResult);
            }
            return fromJAXB(getPrescriptionForPatientResult, @params);
        }

        /// <summary>
        /// The code must not be null, since Equals is called on it. For
        /// "error.prescription.rid.unknown" the violation is tied to field prescriptionId with the
        /// requested rid. Any other code gives a violation with just the code.
        /// </summary>
        internal static ValidationReport fromJAXB(string code, GetPrescriptionForPatientParam root)
        {
            var violation = Violation.Simple.violation(code);
            if (code.Equals("error.prescription.rid.unknown")) violation.on("prescriptionId").value(root.getRid());
            return ValidationReport.Simple.from(new Violation.Simple.Builder[] { violation });
        }

        /// <summary>
        /// The numeric id is turned into text, so 12345 becomes "12345", and the prescriber type is
        /// always DOCTOR.
        /// </summary>
        private Prescriber fromJAXB(long prescriberId) => new Prescriber.Simple(Prescriber.ID.prescriberID(java.lang.String.valueOf(prescriberId)), PrescriberType.DOCTOR);

        /// <summary>
        /// The converter captures the prescription being built, so the resulting reservation points
        /// back to it.
        /// </summary>
        private Function toGetPrescriptionReservationResponse(Prescription.Encrypted prescription) => new ReservationConverter(this, prescription);

        /// <summary>
        /// Prescriber, patient, expiration date and reservation are set only when present. Creation
        /// date and the feedback-allowed flag are read unconditionally, and the flag is unboxed, so
        /// it must be present.
        /// </summary>
        private Prescription.Encrypted fromJAXB(GetPrescriptionForPatientResult from, GetPrescriptionForPatientParam root)
        {
            if (rejected(from.getStatus()))
            {
                var validationReport = fromJAXB(from.getStatus().getMessageCode(), root);
                throw new Rejected(validationReport);
            }
            var simple = new Prescription.Encrypted.Simple();
            simple.setRid(Prescription.RID.prescriptionID(from.getRid()));
            if (from.getPrescriberId() != null)
            {
                simple.setPrescriber(fromJAXB(from.getPrescriberId().longValue()));
            }
            if (from.getPatientId() != null)
            {
                simple.setPatient(new Patient.Simple(Patient.ID.patientID(from.getPatientId().ToString())));
            }
            simple.setCreationDate(toLocalDateTime(from.getCreationDate()));
            simple.setEncryptedContent(from.getPrescription());
            simple.setEncryptionKey(from.getEncryptionKeyId());
            simple.setFeedbackAllowed(from.isFeedbackAllowed().booleanValue());
            if (from.getExpirationDate() != null)
            {
                simple.setExpirationDate(toLocalDate(from.getExpirationDate()));
            }
            simple.setVisionOtherPrescribers(JAXB.from(from.getVisionOtherPrescribers()));
            // The reservation is built from the half-filled simple and then stored on it. It
            // therefore refers to the same prescription object it is attached to.
            Optional.ofNullable(from.getReservation()).map(toGetPrescriptionReservationResponse(simple)).ifPresent(new ReservationSetter(simple));
            return simple;
        }

        /// <summary>
        /// The reason is always the fixed text "-". The revoke request exposes no reason field to
        /// pass through.
        /// </summary>
        private RevokePrescriptionParam toJAXB(RevokePrescription from)
        {
            var revokePrescriptionParam = new RevokePrescriptionParam();
            revokePrescriptionParam.setRid(from.prescription.ToString());
            revokePrescriptionParam.setReason("-");
            return revokePrescriptionParam;
        }

        /// <summary>
        /// Same flow as the other calls, except that the insurability handler is turned off. A
        /// rejection throws RejectedWithResponse with the decrypted result.
        /// </summary>
        private void update(RevokePrescriptionParam @params)
        {
            @params.setSymmKey(symmKey.getEncoded());
            var revokePrescriptionRequest = new RevokePrescriptionRequest();
            revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(content(encrypt(@params)));
            revokePrescriptionRequest.setProgramId(programId());
            revokePrescriptionRequest.setId((string)traceId.get());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(revokePrescriptionRequest.unwrap());
            genericWebserviceRequest.setRequestType(revokePrescriptionRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            genericWebserviceRequest.setServiceName(ClassLiteral<RevokePrescription>.Value.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            genericWebserviceRequest.setAddInsurabilityHandler(false);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription\"");
            var revokePrescriptionResponse = (RevokePrescriptionResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<RevokePrescriptionResponse>.Value);
            var revokePrescriptionResult = (RevokePrescriptionResult)decrypt(revokePrescriptionResponse.getSecuredRevokePrescriptionResponse().getSecuredContent(), ClassLiteral<RevokePrescriptionResult>.Value);
            if (rejected(revokePrescriptionResult.getStatus()))
            {
                var validationReport = JAXB.from(revokePrescriptionResult.getStatus().getValidationReport(), revokePrescriptionResult);
                throw new RejectedWithResponse(validationReport, revokePrescriptionResult);
            }
        }

        /// <summary>
        /// Rid and vision are copied only when present, and the vision is mapped by constant name.
        /// The target is always PRESCRIBERS, which sets this apart from the executors put-vision.
        /// </summary>
        private PutVisionParam fromJAXB(PutVisionOtherPrescribers from)
        {
            var putVisionParam = new PutVisionParam();
            Optional.ofNullable(from.rid).ifPresent(new RidSetter(putVisionParam));
            Optional.ofNullable(from.vision).ifPresent(new VisionSetter(putVisionParam));
            putVisionParam.setTarget(VisionType.PRESCRIBERS);
            return putVisionParam;
        }

        private GetPrescriptionStatusParam toJAXB(GetPrescriptionStatus from)
        {
            var getPrescriptionStatusParam = new GetPrescriptionStatusParam();
            getPrescriptionStatusParam.setRid(from.rid.ToString());
            return getPrescriptionStatusParam;
        }

        /// <summary>
        /// Like the create and list calls, it sets an issue instant. The status check is left to
        /// fromJAXB(GetPrescriptionStatusResult, GetPrescriptionStatusParam).
        /// </summary>
        private GetPrescriptionStatusResponse get(GetPrescriptionStatusParam @params)
        {
            @params.setSymmKey(symmKey.getEncoded());
            var getPrescriptionStatusRequest = new GetPrescriptionStatusRequest();
            getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(content(encrypt(@params)));
            getPrescriptionStatusRequest.setProgramId(programId());
            getPrescriptionStatusRequest.setIssueInstant(DateTime.now());
            getPrescriptionStatusRequest.setId((string)traceId.get());
            var genericWebserviceRequest = new GenericWebserviceRequest();
            genericWebserviceRequest.setRequest(getPrescriptionStatusRequest.unwrap());
            genericWebserviceRequest.setRequestType(getPrescriptionStatusRequest.getClass());
            genericWebserviceRequest.setEndpoint(address);
            genericWebserviceRequest.setServiceName(ClassLiteral<GetPrescriptionStatus>.Value.getSimpleName());
            genericWebserviceRequest.setAddLoggingHandler(true);
            genericWebserviceRequest.setAddSoapFaultHandler(true);
            genericWebserviceRequest.setAddInsurabilityHandler(true);
            genericWebserviceRequest.setSoapAction("\"urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus\"");
            var getPrescriptionStatusResponse = (be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse)GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, ClassLiteral<be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse>.Value);
            var result = (GetPrescriptionStatusResult)decrypt(getPrescriptionStatusResponse.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), ClassLiteral<GetPrescriptionStatusResult>.Value);
            return fromJAXB(result, @params);
        }

        /// <summary>
        /// A rejection throws RejectedWithResponse whose report is built from the message code and
        /// the param's rid. Otherwise the status and executor are mapped through JAXB helpers.
        /// </summary>
        private GetPrescriptionStatusResponse fromJAXB(GetPrescriptionStatusResult from, GetPrescriptionStatusParam root)
        {
            if (rejected(from.getStatus()))
            {
                var validationReport = fromJAXB(from.getStatus().getMessageCode(), root);
                throw new RejectedWithResponse(validationReport, from);
            }
            return GetPrescriptionStatusResponse.Simple.response().status(JAXB.from(from.getPrescriptionStatus())).executor(JAXB.executor(from.getExecutorId()));
        }

        /// <summary>
        /// Same rule as the prescription variant: the code must be non-null, and
        /// "error.prescription.rid.unknown" ties the violation to prescriptionId with the rid.
        /// </summary>
        internal static ValidationReport fromJAXB(string code, GetPrescriptionStatusParam root)
        {
            var violation = Violation.Simple.violation(code);
            if (code.Equals("error.prescription.rid.unknown")) violation.on("prescriptionId").value(root.getRid());
            return ValidationReport.Simple.from(new Violation.Simple.Builder[] { violation });
        }

        /// <summary>
        /// Builds the client from the address key alone. Like the other constructors, it installs
        /// the default legacy version supplier.
        /// </summary>
        public RecipePatientClient()
            : base(addressKey)
        {
            legacyCreateReservationVersion = new LegacyReservationVersionSupplier();
        }

        /// <summary>
        /// Passes a property handler to the base class along with the address key.
        /// </summary>
        public RecipePatientClient(PropertyHandler properties)
            : base(addressKey, properties)
        {
            legacyCreateReservationVersion = new LegacyReservationVersionSupplier();
        }

        /// <summary>
        /// Sends the create with version TWO.
        /// </summary>
        public virtual void add(AddReservation request)
        {
            add(toJAXB(request));
        }

        /// <summary>
        /// Same request mapping as add, but the version comes from legacyCreateReservationVersion.
        /// </summary>
        public virtual void addLegacy(AddReservation request)
        {
            add(toJAXBLegacy(request));
        }

        /// <summary>
        /// Cancels through the updateReservation call. The param carries the rid and symmetric key
        /// plus an empty cancel element, and the cancel sub-result decides success or Rejected.
        /// </summary>
        public virtual CancelReservation.Response update(CancelReservation request)
        {
            var updateReservationParam = updateReservationParams(request.rid);
            updateReservationParam.setCancel(toJAXB(request));
            return fromJAXB(update(updateReservationParam, ClassLiteral<CancelReservation>.Value).getCancelReservationResult(), request);
        }

        /// <summary>
        /// The legacy cancel goes through the createReservation call with a rid-only param, so its
        /// failures surface as RejectedWithResponse.
        /// </summary>
        public virtual void update(CancelReservation.Legacy request)
        {
            add(toJAXB(request));
        }

        /// <summary>
        /// Updates contact details through the same updateReservation call as cancel, filling the
        /// contact-details part instead.
        /// </summary>
        public virtual UpdateContactDetails.Response update(UpdateContactDetails request)
        {
            var updateReservationParam = updateReservationParams(request.prescription);
            updateReservationParam.setContactDetails(toJAXB(request));
            return fromJAXB(update(updateReservationParam, ClassLiteral<UpdateContactDetails>.Value).getContactDetailsResult(), request);
        }

        public virtual void @lock(LockPrescription.Request from)
        {
            // Hands the request and this client to Dispatcher.lock, which chooses what is called.
            Dispatcher.@lock(from, this);
        }

        public virtual void unlock(UnlockPrescription from)
        {
            Dispatcher.unlock(from, this);
        }

        /// <summary>
        /// Explicit interface method that returns the encrypted prescription from the public get as
        /// a plain Prescription.
        /// </summary>
        Prescription GetPrescription.Command.get(GetPrescription request) => get(request);

        /// <summary>
        /// The default supplier for legacy creates, giving CreateReservationVersion.ONE on every
        /// call.
        /// </summary>
        internal class LegacyReservationVersionSupplier : java.lang.Object, Supplier
        {
            public virtual object get()
            {
                return CreateReservationVersion.ONE;
            }
        }

        /// <summary>
        /// Builds the list-entry reservation from the captured record, not from the value
        /// Optional.map passes in. Date, status and has-updates are set only when present, while
        /// contact fields are copied as they come.
        /// </summary>
        internal sealed class ReservationMapper : java.lang.Object, Function
        {
            internal ReservationMapper(GetOpenPrescriptionForPatient prescription)
            {
                this.prescription = prescription;
            }

            public object apply(object ignored)
            {
                var simple = new ListPrescriptions.Response.Reservation.Simple();
                simple.executorIdValue = Executor.ID.executorId(prescription.getReservedAtNihii());
                Optional.ofNullable(prescription.getReservationDateTime()).ifPresent(new DateTimeSetter(simple));
                Optional.ofNullable(prescription.getReservationStatus()).ifPresent(new StatusSetter(simple));
                Optional.ofNullable(prescription.isReservationHasUpdates()).ifPresent(new HasUpdatesSetter(simple));
                simple.contactPreferenceValue = JAXB.from(prescription.getContactPreference());
                simple.emailValue = prescription.getEmailAddress();
                simple.phoneNumberValue = prescription.getTelephoneNumber();
                simple.feedbackToPatientValue = prescription.getFeedbackToPatient();
                return simple;
            }

            private readonly GetOpenPrescriptionForPatient prescription;

            /// <summary>
            /// Converts the calendar through RecipePatientClient.fromJAXB, so the reservation time
            /// is in the host's default zone.
            /// </summary>
            internal class DateTimeSetter : java.lang.Object, Consumer
            {
                internal DateTimeSetter(ListPrescriptions.Response.Reservation.Simple reservation)
                {
                    this.reservation = reservation;
                }

                public virtual void accept(object calendar)
                {
                    reservation.creationDateTimeValue = RecipePatientClient.fromJAXB((java.util.Calendar)calendar);
                }

                private readonly ListPrescriptions.Response.Reservation.Simple reservation;
            }

            internal class StatusSetter : java.lang.Object, Consumer
            {
                internal StatusSetter(ListPrescriptions.Response.Reservation.Simple reservation)
                {
                    this.reservation = reservation;
                }

                public virtual void accept(object status)
                {
                    // Matched by constant name between the protocol and API reservation status
                    // enums.
                    reservation.statusValue = Reservation.Status.valueOf(((ReservationStatus)status).name());
                }

                private readonly ListPrescriptions.Response.Reservation.Simple reservation;
            }

            internal class HasUpdatesSetter : java.lang.Object, Consumer
            {
                internal HasUpdatesSetter(ListPrescriptions.Response.Reservation.Simple reservation)
                {
                    this.reservation = reservation;
                }

                public virtual void accept(object flag)
                {
                    // Unboxes the flag. It only runs when Optional.ifPresent has a value, so null
                    // never reaches it.
                    reservation.hasUpdatesValue = ((java.lang.Boolean)flag).booleanValue();
                }

                private readonly ListPrescriptions.Response.Reservation.Simple reservation;
            }
        }

        /// <summary>
        /// Marker response for a cancel that was not rejected. It carries no data.
        /// </summary>
        internal class CancelReservationAccepted : java.lang.Object, CancelReservation.Response
        {
        }

        /// <summary>
        /// Turns a constant name into the protocol ContactPreference. A name it does not know makes
        /// valueOf throw.
        /// </summary>
        internal sealed class ContactPreferenceParser : java.lang.Object, Function
        {
            public object apply(object it)
            {
                return ContactPreference.valueOf((string)it);
            }
        }

        /// <summary>
        /// Marker response for an accepted contact-details update.
        /// </summary>
        internal class ContactDetailsUpdated : java.lang.Object, UpdateContactDetails.Response
        {
        }

        /// <summary>
        /// Stores the converted reservation on the prescription being built.
        /// </summary>
        internal class ReservationSetter : java.lang.Object, Consumer
        {
            internal ReservationSetter(Prescription.Encrypted.Simple prescription)
            {
                this.prescription = prescription;
            }

            public virtual void accept(object reservation)
            {
                prescription.setReservation((Reservation)reservation);
            }

            private readonly Prescription.Encrypted.Simple prescription;
        }

        /// <summary>
        /// Keeps the client so it can call the private reservation mapper from inside Optional.map.
        /// </summary>
        internal class ReservationConverter : java.lang.Object, Function
        {
            internal ReservationConverter(RecipePatientClient client, Prescription.Encrypted prescription)
            {
                this.client = client;
                this.prescription = prescription;
            }

            public virtual object apply(object reservation)
            {
                return client.fromJAXB((GetPrescriptionForPatientResult.Reservation)reservation, prescription);
            }

            private readonly RecipePatientClient client;

            private readonly Prescription.Encrypted prescription;
        }

        /// <summary>
        /// Writes the rid's text form onto the put-vision param.
        /// </summary>
        internal class RidSetter : java.lang.Object, Consumer
        {
            internal RidSetter(PutVisionParam param)
            {
                this.param = param;
            }

            public virtual void accept(object rid)
            {
                param.setRid(((Prescription.RID)rid).ToString());
            }

            private readonly PutVisionParam param;
        }

        /// <summary>
        /// Converts the API vision value to the services.core enum with the same name.
        /// </summary>
        internal class VisionSetter : java.lang.Object, Consumer
        {
            internal VisionSetter(PutVisionParam param)
            {
                this.param = param;
            }

            public virtual void accept(object it)
            {
                param.setVisionOtherPrescribers(be.recipe.services.core.VisionOtherPrescribers.valueOf(((VisionOtherPrescribers)it).name()));
            }

            private readonly PutVisionParam param;
        }

        /// <summary>
        /// Writes the parsed protocol contact preference onto the create param.
        /// </summary>
        internal sealed class ContactPreferenceSetter : java.lang.Object, Consumer
        {
            internal ContactPreferenceSetter(CreateReservationParam param)
            {
                this.param = param;
            }

            public void accept(object it)
            {
                param.setContactPreference((ContactPreference)it);
            }

            private readonly CreateReservationParam param;
        }

        /// <summary>
        /// Stores the converted sort options on the list param.
        /// </summary>
        internal sealed class SortOptionsSetter : java.lang.Object, Consumer
        {
            internal SortOptionsSetter(ListPatientPrescriptionsParam param)
            {
                this.param = param;
            }

            public void accept(object it)
            {
                param.setSortOptions((PrescriptionSortedBy)it);
            }

            private readonly ListPatientPrescriptionsParam param;
        }

        /// <summary>
        /// Converts the whole SortedBy array into one PrescriptionSortedBy through the client.
        /// </summary>
        internal class SortedByConverter : java.lang.Object, Function
        {
            internal SortedByConverter(RecipePatientClient client)
            {
                this.client = client;
            }

            public virtual object apply(object it)
            {
                return client.toJAXB((SortedBy[])it);
            }

            private readonly RecipePatientClient client;
        }

        /// <summary>
        /// Reserved.valueOf matches the constant name, yes or no.
        /// </summary>
        internal sealed class ReservedParser : java.lang.Object, Function
        {
            /// <summary>
            /// Only reached with a non-null name, because Optional.map skips empty values.
            /// </summary>
            public object apply(object it)
            {
                return Reserved.valueOf((string)it);
            }
        }

        /// <summary>
        /// Appends each converted entry to the live list of the target sort options, keeping stream
        /// order.
        /// </summary>
        internal sealed class SortOrderAdder : java.lang.Object, Consumer
        {
            internal SortOrderAdder(PrescriptionSortedBy sortedBy)
            {
                this.sortedBy = sortedBy;
            }

            public void accept(object it)
            {
                sortedBy.getSortedBies().add((PrescriptionSortedBy.SortedBy)it);
            }

            private readonly PrescriptionSortedBy sortedBy;
        }

        /// <summary>
        /// Converts a single SortedBy through the client's attribute and order mapping.
        /// </summary>
        internal class SortOrderConverter : java.lang.Object, Function
        {
            internal SortOrderConverter(RecipePatientClient client)
            {
                this.client = client;
            }

            public virtual object apply(object it)
            {
                return client.toJAXB((SortedBy)it);
            }

            private readonly RecipePatientClient client;
        }

        /// <summary>
        /// Holds the decrypted list result. Each get builds a new lazy stream over its
        /// prescriptions.
        /// </summary>
        internal class PrescriptionStreamSupplier : java.lang.Object, Supplier
        {
            internal PrescriptionStreamSupplier(ListPatientPrescriptionsResult result)
            {
                this.result = result;
            }

            public virtual object get()
            {
                return StreamSupport.stream((java.util.Collection)result.getPrescriptions()).map(toListPrescriptionsResponseEncrypted());
            }

            private readonly ListPatientPrescriptionsResult result;
        }

        /// <summary>
        /// Maps one open-prescription record through toResponse. It is stateless and can be shared.
        /// </summary>
        internal sealed class ResponseConverter : java.lang.Object, Function
        {
            public object apply(object it)
            {
                return toResponse((GetOpenPrescriptionForPatient)it);
            }
        }
    }
}
