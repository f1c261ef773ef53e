/*
 * Gives JAXB a factory for the executor service's XML payload classes, plus a global element
 * declaration for each root-level payload. The no-argument create methods each return a new, empty
 * instance of one payload class. The one-argument create methods wrap a supplied payload in a
 * JAXBElement tagged with a fixed qualified name, taken from the static readonly QName fields at
 * the bottom. Each of those names has to agree with the namespace and name in the method's
 * XmlElementDecl attribute. There is no instance state, so one factory can serve any number of
 * callers, and the methods can be called in any order.
 */
using ikvm.runtime;
using javax.xml.bind;
using javax.xml.bind.annotation;
using javax.xml.@namespace;

namespace be.recipe.services.executor
{
    /// <summary>
    /// XmlRegistry tells a JAXBContext built over this package to scan the class for XmlElementDecl
    /// methods. Without it, the element names declared below would be unknown when marshalling and
    /// unmarshalling, and root elements with those names could not be bound to their classes.
    /// </summary>
    [XmlRegistry]
    public class ObjectFactory
    {
        /// <summary>
        /// Holds no state and does no work. The public parameterless constructor lets the registry
        /// be instantiated reflectively, as JAXB does with registry classes.
        /// </summary>
        public ObjectFactory()
        {
        }

        /// <summary>
        /// Returns a new GetProfileResult with no fields set. Each call runs new, so two calls
        /// never hand out the same object, and one caller's changes cannot reach another caller.
        /// </summary>
        public virtual GetProfileResult createGetProfileResult()
        {
            return new GetProfileResult();
        }

        /// <summary>
        /// Pairs with the one-argument createCreateFeedback further down: this overload builds the
        /// bare payload, and that one wraps an existing payload so it can be marshalled as a root
        /// element. C# tells the two apart by argument count.
        /// </summary>
        public virtual CreateFeedback createCreateFeedback()
        {
            return new CreateFeedback();
        }

        /// <summary>
        /// Creates only the Param object. It is not attached to any CreateFeedback built by the
        /// previous method, so the caller must link the two if a request needs both.
        /// </summary>
        public virtual CreateFeedbackParam createCreateFeedbackParam()
        {
            return new CreateFeedbackParam();
        }

        /// <summary>
        /// Virtual, like every factory method in this class, so a subclass can override it to
        /// return a derived response type. Code that obtains objects through this factory then
        /// receives the subclass instance without other changes.
        /// </summary>
        public virtual CreateFeedbackResponse createCreateFeedbackResponse()
        {
            return new CreateFeedbackResponse();
        }

        /// <summary>
        /// Any field defaults on the result come from the CreateFeedbackResult constructor; this
        /// method adds none and sets no values.
        /// </summary>
        public virtual CreateFeedbackResult createCreateFeedbackResult()
        {
            return new CreateFeedbackResult();
        }

        /// <summary>
        /// Builds the bare operation object. The same type is wrapped under the local name
        /// getPrescriptionForExecutor by the overload that takes a GetPrescriptionForExecutor
        /// argument.
        /// </summary>
        public virtual GetPrescriptionForExecutor createGetPrescriptionForExecutor()
        {
            return new GetPrescriptionForExecutor();
        }

        /// <summary>
        /// A fresh param object per call. Reusing one across requests is left to the caller, since
        /// the factory keeps no reference to what it returns.
        /// </summary>
        public virtual GetPrescriptionForExecutorParam createGetPrescriptionForExecutorParam()
        {
            return new GetPrescriptionForExecutorParam();
        }

        /// <summary>
        /// The response type is distinct from the result type created next. Each has its own
        /// element name, so a caller must create the one whose element it intends to send or read.
        /// </summary>
        public virtual GetPrescriptionForExecutorResponse createGetPrescriptionForExecutorResponse()
        {
            return new GetPrescriptionForExecutorResponse();
        }

        /// <summary>
        /// Returns an empty result object. Its sealed counterpart is created by the next method and
        /// its unsealed part further down, and nothing here converts between them.
        /// </summary>
        public virtual GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult()
        {
            return new GetPrescriptionForExecutorResult();
        }

        /// <summary>
        /// Builds only the sealed result class. The unsealed result part and the unsealed response
        /// have separate factory methods, and no conversion between sealed and unsealed forms
        /// happens in this class.
        /// </summary>
        public virtual GetPrescriptionForExecutorResultSealed createGetPrescriptionForExecutorResultSealed()
        {
            return new GetPrescriptionForExecutorResultSealed();
        }

        /// <summary>
        /// Operation object for the listOpenPrescriptions element. Like every no-argument method
        /// here it neither validates nor fills in anything, so required fields stay unset until the
        /// caller sets them.
        /// </summary>
        public virtual ListOpenPrescriptions createListOpenPrescriptions()
        {
            return new ListOpenPrescriptions();
        }

        /// <summary>
        /// New, unattached ListOpenPrescriptionsParam. It becomes part of a request only when the
        /// caller places it there.
        /// </summary>
        public virtual ListOpenPrescriptionsParam createListOpenPrescriptionsParam()
        {
            return new ListOpenPrescriptionsParam();
        }

        /// <summary>
        /// Creates the response shell. When a response is unmarshalled, JAXB fills such objects
        /// itself, so this method matters mainly when code builds responses by hand.
        /// </summary>
        public virtual ListOpenPrescriptionsResponse createListOpenPrescriptionsResponse()
        {
            return new ListOpenPrescriptionsResponse();
        }

        /// <summary>
        /// Empty list result. Any collection it holds is whatever the ListOpenPrescriptionsResult
        /// constructor sets up, since this method adds nothing.
        /// </summary>
        public virtual ListOpenPrescriptionsResult createListOpenPrescriptionsResult()
        {
            return new ListOpenPrescriptionsResult();
        }

        /// <summary>
        /// Operation object for the listNotifications element; it is paired with a wrapping
        /// overload that uses the _ListNotifications_QNAME field.
        /// </summary>
        public virtual ListNotifications createListNotifications()
        {
            return new ListNotifications();
        }

        /// <summary>
        /// Fresh param object for the notifications listing, unconnected to any ListNotifications
        /// instance.
        /// </summary>
        public virtual ListNotificationsParam createListNotificationsParam()
        {
            return new ListNotificationsParam();
        }

        /// <summary>
        /// Response shell for the notifications listing. It shares no state with the result object
        /// built by the next method.
        /// </summary>
        public virtual ListNotificationsResponse createListNotificationsResponse()
        {
            return new ListNotificationsResponse();
        }

        /// <summary>
        /// Empty notifications result; any entries must be added by the caller or by unmarshalling.
        /// </summary>
        public virtual ListNotificationsResult createListNotificationsResult()
        {
            return new ListNotificationsResult();
        }

        /// <summary>
        /// Creates one standalone ListNotificationsItem. It is not added to any result object
        /// created here, and each call gives a separate item.
        /// </summary>
        public virtual ListNotificationsItem createListNotificationsItem()
        {
            return new ListNotificationsItem();
        }

        /// <summary>
        /// Operation object for markAsArchived. Its param, response and result types have their own
        /// factory methods directly below.
        /// </summary>
        public virtual MarkAsArchived createMarkAsArchived()
        {
            return new MarkAsArchived();
        }

        /// <summary>
        /// New MarkAsArchivedParam with no values. The factory does not check later whether the
        /// caller filled it before use.
        /// </summary>
        public virtual MarkAsArchivedParam createMarkAsArchivedParam()
        {
            return new MarkAsArchivedParam();
        }

        /// <summary>
        /// Builds the archive response shell. It is wrapped under the markAsArchivedResponse
        /// element by the matching one-argument overload.
        /// </summary>
        public virtual MarkAsArchivedResponse createMarkAsArchivedResponse()
        {
            return new MarkAsArchivedResponse();
        }

        /// <summary>
        /// Empty archive result, independent of any response object created above.
        /// </summary>
        public virtual MarkAsArchivedResult createMarkAsArchivedResult()
        {
            return new MarkAsArchivedResult();
        }

        /// <summary>
        /// Operation object for markAsDelivered. Unlike some operations here, its four types all
        /// use the same capitalization in their names.
        /// </summary>
        public virtual MarkAsDelivered createMarkAsDelivered()
        {
            return new MarkAsDelivered();
        }

        /// <summary>
        /// Fresh delivery param, unattached to any MarkAsDelivered object.
        /// </summary>
        public virtual MarkAsDeliveredParam createMarkAsDeliveredParam()
        {
            return new MarkAsDeliveredParam();
        }

        /// <summary>
        /// Delivery response shell; the overload that takes a MarkAsDeliveredResponse argument
        /// pairs it with the markAsDeliveredResponse element name.
        /// </summary>
        public virtual MarkAsDeliveredResponse createMarkAsDeliveredResponse()
        {
            return new MarkAsDeliveredResponse();
        }

        /// <summary>
        /// Empty delivery result object.
        /// </summary>
        public virtual MarkAsDeliveredResult createMarkAsDeliveredResult()
        {
            return new MarkAsDeliveredResult();
        }

        /// <summary>
        /// The operation and response types of this group are spelled UnDelivered, while the param
        /// and result types are spelled Undelivered. Each method name follows its type name
        /// exactly, so callers must match that casing.
        /// </summary>
        public virtual MarkAsUnDelivered createMarkAsUnDelivered()
        {
            return new MarkAsUnDelivered();
        }

        /// <summary>
        /// Uses the lowercase-d spelling, matching the MarkAsUndeliveredParam type and the
        /// markAsUndeliveredParam element name.
        /// </summary>
        public virtual MarkAsUndeliveredParam createMarkAsUndeliveredParam()
        {
            return new MarkAsUndeliveredParam();
        }

        /// <summary>
        /// Result factory for the same group, also with the lowercase-d spelling. It is declared
        /// before the response method, but declaration order has no effect on behavior.
        /// </summary>
        public virtual MarkAsUndeliveredResult createMarkAsUndeliveredResult()
        {
            return new MarkAsUndeliveredResult();
        }

        /// <summary>
        /// Uses the capital-D spelling, like the operation type. Its element name is
        /// markAsUnDeliveredResponse, and QName matching is case-sensitive.
        /// </summary>
        public virtual MarkAsUnDeliveredResponse createMarkAsUnDeliveredResponse()
        {
            return new MarkAsUnDeliveredResponse();
        }

        /// <summary>
        /// Operation object for revokePrescription, with param, response and result factories
        /// following in the same order as the other groups.
        /// </summary>
        public virtual RevokePrescription createRevokePrescription()
        {
            return new RevokePrescription();
        }

        /// <summary>
        /// New revocation param with nothing set.
        /// </summary>
        public virtual RevokePrescriptionParam createRevokePrescriptionParam()
        {
            return new RevokePrescriptionParam();
        }

        /// <summary>
        /// Response shell for revocation, separate from the result object below.
        /// </summary>
        public virtual RevokePrescriptionResponse createRevokePrescriptionResponse()
        {
            return new RevokePrescriptionResponse();
        }

        /// <summary>
        /// Empty revocation result.
        /// </summary>
        public virtual RevokePrescriptionResult createRevokePrescriptionResult()
        {
            return new RevokePrescriptionResult();
        }

        /// <summary>
        /// Operation object for listReservations. The per-entry type of the reservations list,
        /// ListReservationsResultItem, is created by a separate method further down.
        /// </summary>
        public virtual ListReservations createListReservations()
        {
            return new ListReservations();
        }

        /// <summary>
        /// Fresh reservations param, unattached to any operation object.
        /// </summary>
        public virtual ListReservationsParam createListReservationsParam()
        {
            return new ListReservationsParam();
        }

        /// <summary>
        /// Reservations response shell.
        /// </summary>
        public virtual ListReservationsResponse createListReservationsResponse()
        {
            return new ListReservationsResponse();
        }

        /// <summary>
        /// Empty reservations result. Entries made by createListReservationsResultItem are not
        /// added to it by this factory.
        /// </summary>
        public virtual ListReservationsResult createListReservationsResult()
        {
            return new ListReservationsResult();
        }

        /// <summary>
        /// Operation object for listRidsInProcess.
        /// </summary>
        public virtual ListRidsInProcess createListRidsInProcess()
        {
            return new ListRidsInProcess();
        }

        /// <summary>
        /// New param for listing RIDs in process.
        /// </summary>
        public virtual ListRidsInProcessParam createListRidsInProcessParam()
        {
            return new ListRidsInProcessParam();
        }

        /// <summary>
        /// Response shell for listRidsInProcess, wrapped under its own element name by the matching
        /// overload.
        /// </summary>
        public virtual ListRidsInProcessResponse createListRidsInProcessResponse()
        {
            return new ListRidsInProcessResponse();
        }

        /// <summary>
        /// Empty result for listRidsInProcess.
        /// </summary>
        public virtual ListRidsInProcessResult createListRidsInProcessResult()
        {
            return new ListRidsInProcessResult();
        }

        /// <summary>
        /// Operation object for putRidsInProcess. Its per-entry result type,
        /// PutRidsInProcessResultItem, has its own factory further down.
        /// </summary>
        public virtual PutRidsInProcess createPutRidsInProcess()
        {
            return new PutRidsInProcess();
        }

        /// <summary>
        /// Fresh param for putRidsInProcess.
        /// </summary>
        public virtual PutRidsInProcessParam createPutRidsInProcessParam()
        {
            return new PutRidsInProcessParam();
        }

        /// <summary>
        /// Response shell for putRidsInProcess.
        /// </summary>
        public virtual PutRidsInProcessResponse createPutRidsInProcessResponse()
        {
            return new PutRidsInProcessResponse();
        }

        /// <summary>
        /// Empty putRidsInProcess result; entries are not created or attached here.
        /// </summary>
        public virtual PutRidsInProcessResult createPutRidsInProcessResult()
        {
            return new PutRidsInProcessResult();
        }

        /// <summary>
        /// Operation object for getPrescriptionStatus.
        /// </summary>
        public virtual GetPrescriptionStatus createGetPrescriptionStatus()
        {
            return new GetPrescriptionStatus();
        }

        /// <summary>
        /// New param for a status request, with no fields set.
        /// </summary>
        public virtual GetPrescriptionStatusParam createGetPrescriptionStatusParam()
        {
            return new GetPrescriptionStatusParam();
        }

        /// <summary>
        /// Status response shell.
        /// </summary>
        public virtual GetPrescriptionStatusResponse createGetPrescriptionStatusResponse()
        {
            return new GetPrescriptionStatusResponse();
        }

        /// <summary>
        /// Empty status result object.
        /// </summary>
        public virtual GetPrescriptionStatusResult createGetPrescriptionStatusResult()
        {
            return new GetPrescriptionStatusResult();
        }

        /// <summary>
        /// Operation object for listRidsHistory. Its per-entry type, ListRidsHistoryResultItem, is
        /// created separately below.
        /// </summary>
        public virtual ListRidsHistory createListRidsHistory()
        {
            return new ListRidsHistory();
        }

        /// <summary>
        /// Fresh history param.
        /// </summary>
        public virtual ListRidsHistoryParam createListRidsHistoryParam()
        {
            return new ListRidsHistoryParam();
        }

        /// <summary>
        /// History response shell.
        /// </summary>
        public virtual ListRidsHistoryResponse createListRidsHistoryResponse()
        {
            return new ListRidsHistoryResponse();
        }

        /// <summary>
        /// Empty history result with no entries added.
        /// </summary>
        public virtual ListRidsHistoryResult createListRidsHistoryResult()
        {
            return new ListRidsHistoryResult();
        }

        /// <summary>
        /// Operation object for listRelations. The entry type ListRelationsItem has its own factory
        /// directly below the result method.
        /// </summary>
        public virtual ListRelations createListRelations()
        {
            return new ListRelations();
        }

        /// <summary>
        /// New param for listRelations.
        /// </summary>
        public virtual ListRelationsParam createListRelationsParam()
        {
            return new ListRelationsParam();
        }

        /// <summary>
        /// Relations response shell.
        /// </summary>
        public virtual ListRelationsResponse createListRelationsResponse()
        {
            return new ListRelationsResponse();
        }

        /// <summary>
        /// Empty relations result.
        /// </summary>
        public virtual ListRelationsResult createListRelationsResult()
        {
            return new ListRelationsResult();
        }

        /// <summary>
        /// One standalone ListRelationsItem, not attached to any result. It also has an element
        /// declaration of its own, listRelationsItem, further down.
        /// </summary>
        public virtual ListRelationsItem createListRelationsItem()
        {
            return new ListRelationsItem();
        }

        /// <summary>
        /// This factory declares no element name for PrescriptionWithSecurityToken; the only method
        /// for it is this no-argument one.
        /// </summary>
        public virtual PrescriptionWithSecurityToken createPrescriptionWithSecurityToken()
        {
            return new PrescriptionWithSecurityToken();
        }

        /// <summary>
        /// ID here is a type from this namespace's payload classes; it is created empty and has no
        /// element declaration in this factory.
        /// </summary>
        public virtual ID createID()
        {
            return new ID();
        }

        /// <summary>
        /// Properties is not java.util.Properties, since no java.util namespace is imported. It is
        /// distinct from the singular Property type created further down.
        /// </summary>
        public virtual Properties createProperties()
        {
            return new Properties();
        }

        /// <summary>
        /// Creates an empty TimestampedPrescription. This factory declares no element for it.
        /// </summary>
        public virtual TimestampedPrescription createTimestampedPrescription()
        {
            return new TimestampedPrescription();
        }

        /// <summary>
        /// Creates an empty ArchiveStandard; no element declaration exists for it here.
        /// </summary>
        public virtual ArchiveStandard createArchiveStandard()
        {
            return new ArchiveStandard();
        }

        /// <summary>
        /// Container type, distinct from the singular ValidationWarning created further down. This
        /// method does not add any warning to the new object.
        /// </summary>
        public virtual ValidationWarnings createValidationWarnings()
        {
            return new ValidationWarnings();
        }

        /// <summary>
        /// Operation object for updateReservation. Its param, response and result factories follow
        /// in that order.
        /// </summary>
        public virtual UpdateReservation createUpdateReservation()
        {
            return new UpdateReservation();
        }

        /// <summary>
        /// New updateReservation param.
        /// </summary>
        public virtual UpdateReservationParam createUpdateReservationParam()
        {
            return new UpdateReservationParam();
        }

        /// <summary>
        /// Response shell for updateReservation.
        /// </summary>
        public virtual UpdateReservationResponse createUpdateReservationResponse()
        {
            return new UpdateReservationResponse();
        }

        /// <summary>
        /// Empty updateReservation result.
        /// </summary>
        public virtual UpdateReservationResult createUpdateReservationResult()
        {
            return new UpdateReservationResult();
        }

        /// <summary>
        /// Operation object for updateProfile. In this group the result factory comes before the
        /// response factory, but the order of declarations does not affect behavior.
        /// </summary>
        public virtual UpdateProfile createUpdateProfile()
        {
            return new UpdateProfile();
        }

        /// <summary>
        /// Fresh updateProfile param.
        /// </summary>
        public virtual UpdateProfileParam createUpdateProfileParam()
        {
            return new UpdateProfileParam();
        }

        /// <summary>
        /// Empty updateProfile result.
        /// </summary>
        public virtual UpdateProfileResult createUpdateProfileResult()
        {
            return new UpdateProfileResult();
        }

        /// <summary>
        /// updateProfile response shell.
        /// </summary>
        public virtual UpdateProfileResponse createUpdateProfileResponse()
        {
            return new UpdateProfileResponse();
        }

        /// <summary>
        /// Operation object for getProfile. Its result type was created by the first method of the
        /// class, and its nested Profile type by the last no-argument method.
        /// </summary>
        public virtual GetProfile createGetProfile()
        {
            return new GetProfile();
        }

        /// <summary>
        /// New getProfile param.
        /// </summary>
        public virtual GetProfileParam createGetProfileParam()
        {
            return new GetProfileParam();
        }

        /// <summary>
        /// getProfile response shell.
        /// </summary>
        public virtual GetProfileResponse createGetProfileResponse()
        {
            return new GetProfileResponse();
        }

        /// <summary>
        /// Builds the unsealed result part. It has no element declaration here, unlike the sealed
        /// result type.
        /// </summary>
        public virtual GetPrescriptionForExecutorUnsealedResultPart createGetPrescriptionForExecutorUnsealedResultPart()
        {
            return new GetPrescriptionForExecutorUnsealedResultPart();
        }

        /// <summary>
        /// Creates an empty GetOpenPrescriptionForExecutor. No element declaration for it exists in
        /// this factory.
        /// </summary>
        public virtual GetOpenPrescriptionForExecutor createGetOpenPrescriptionForExecutor()
        {
            return new GetOpenPrescriptionForExecutor();
        }

        /// <summary>
        /// Single entry of a reservations listing, created unattached.
        /// </summary>
        public virtual ListReservationsResultItem createListReservationsResultItem()
        {
            return new ListReservationsResultItem();
        }

        /// <summary>
        /// Single entry of a RID history listing, created unattached.
        /// </summary>
        public virtual ListRidsHistoryResultItem createListRidsHistoryResultItem()
        {
            return new ListRidsHistoryResultItem();
        }

        /// <summary>
        /// Creates an empty ExecutorRequest; this factory has no element name for it.
        /// </summary>
        public virtual ExecutorRequest createExecutorRequest()
        {
            return new ExecutorRequest();
        }

        /// <summary>
        /// Unsealed response type. It is separate from the sealed result and the unsealed result
        /// part, and nothing here converts between them.
        /// </summary>
        public virtual GetPrescriptionForExecutorResponseUnsealed createGetPrescriptionForExecutorResponseUnsealed()
        {
            return new GetPrescriptionForExecutorResponseUnsealed();
        }

        /// <summary>
        /// Single entry for a putRidsInProcess result, not added to any result object.
        /// </summary>
        public virtual PutRidsInProcessResultItem createPutRidsInProcessResultItem()
        {
            return new PutRidsInProcessResultItem();
        }

        /// <summary>
        /// Creates an empty BreakTheGlass object; no element declaration exists for it here.
        /// </summary>
        public virtual BreakTheGlass createBreakTheGlass()
        {
            return new BreakTheGlass();
        }

        /// <summary>
        /// Singular counterpart of the Properties container, created empty and not added to any
        /// container.
        /// </summary>
        public virtual Property createProperty()
        {
            return new Property();
        }

        /// <summary>
        /// Single warning object, not added to any ValidationWarnings container created above.
        /// </summary>
        public virtual ValidationWarning createValidationWarning()
        {
            return new ValidationWarning();
        }

        /// <summary>
        /// Creates an empty RuleId; it has no element declaration in this factory.
        /// </summary>
        public virtual RuleId createRuleId()
        {
            return new RuleId();
        }

        /// <summary>
        /// Creates an empty RuleMessage.
        /// </summary>
        public virtual RuleMessage createRuleMessage()
        {
            return new RuleMessage();
        }

        /// <summary>
        /// Creates an empty MessageText.
        /// </summary>
        public virtual MessageText createMessageText()
        {
            return new MessageText();
        }

        /// <summary>
        /// Creates an empty AcceptReservation. Like the reservation types that follow, it has no
        /// element declaration here.
        /// </summary>
        public virtual AcceptReservation createAcceptReservation()
        {
            return new AcceptReservation();
        }

        /// <summary>
        /// Creates an empty RejectReservation.
        /// </summary>
        public virtual RejectReservation createRejectReservation()
        {
            return new RejectReservation();
        }

        /// <summary>
        /// Creates an empty AcceptCancellationRequest.
        /// </summary>
        public virtual AcceptCancellationRequest createAcceptCancellationRequest()
        {
            return new AcceptCancellationRequest();
        }

        /// <summary>
        /// Creates an empty FulfillReservation.
        /// </summary>
        public virtual FulfillReservation createFulfillReservation()
        {
            return new FulfillReservation();
        }

        /// <summary>
        /// GetProfileResult.Profile is a nested class, so the method name joins the outer and inner
        /// names. It returns a Profile that is not linked to any GetProfileResult.
        /// </summary>
        public virtual GetProfileResult.Profile createGetProfileResultProfile()
        {
            return new GetProfileResult.Profile();
        }

        /// <summary>
        /// XmlElementDecl registers a global element with this namespace and local name and binds
        /// it to this method's parameter type. When JAXB reads such an element, it knows to produce
        /// a JAXBElement holding a CreateFeedback.
        /// </summary>
        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "createFeedback"
        )]
        public virtual JAXBElement createCreateFeedback(CreateFeedback value)
        {
            // The arguments are the element's qualified name, its declared type, its scope and the
            // payload. getClassFromTypeHandle turns the .NET type handle into the java.lang.Class
            // the JAXB API expects, and a null scope marks the element as global rather than local
            // to an enclosing class.
            return new JAXBElement(_CreateFeedback_QNAME, Util.getClassFromTypeHandle(typeof(CreateFeedback).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "createFeedbackParam"
        )]
        public virtual JAXBElement createCreateFeedbackParam(CreateFeedbackParam value)
        {
            // A null value is accepted. JAXBElement then reports isNil() as true, and marshalling
            // writes the element flagged with xsi:nil instead of any content.
            return new JAXBElement(_CreateFeedbackParam_QNAME, Util.getClassFromTypeHandle(typeof(CreateFeedbackParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "createFeedbackResponse"
        )]
        public virtual JAXBElement createCreateFeedbackResponse(CreateFeedbackResponse value)
        {
            // The declared type is the static type CreateFeedbackResponse, not the runtime class
            // of value. If a subclass instance is passed, JAXB can add an xsi:type attribute to
            // record the actual class.
            return new JAXBElement(_CreateFeedbackResponse_QNAME, Util.getClassFromTypeHandle(typeof(CreateFeedbackResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "createFeedbackResult"
        )]
        public virtual JAXBElement createCreateFeedbackResult(CreateFeedbackResult value)
        {
            // A new wrapper is built on every call and only the static QName is shared. The
            // payload is held by reference, so later changes to value still show up when the
            // wrapper is marshalled.
            return new JAXBElement(_CreateFeedbackResult_QNAME, Util.getClassFromTypeHandle(typeof(CreateFeedbackResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionForExecutor"
        )]
        public virtual JAXBElement createGetPrescriptionForExecutor(GetPrescriptionForExecutor value)
        {
            // The element name and the declared type act as a pair: unmarshalling a
            // getPrescriptionForExecutor element in this namespace yields a JAXBElement whose
            // value is a GetPrescriptionForExecutor.
            return new JAXBElement(_GetPrescriptionForExecutor_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionForExecutor).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionForExecutorParam"
        )]
        public virtual JAXBElement createGetPrescriptionForExecutorParam(GetPrescriptionForExecutorParam value)
        {
            // QName equality compares only the namespace URI and the local part, so any prefix
            // chosen when writing XML does not affect matching this element.
            return new JAXBElement(_GetPrescriptionForExecutorParam_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionForExecutorParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionForExecutorResponse"
        )]
        public virtual JAXBElement createGetPrescriptionForExecutorResponse(GetPrescriptionForExecutorResponse value)
        {
            // If _GetPrescriptionForExecutorResponse_QNAME and the attribute above ever disagree,
            // wrappers made here would carry a name that JAXB has not registered for this type.
            return new JAXBElement(_GetPrescriptionForExecutorResponse_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionForExecutorResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionForExecutorResult"
        )]
        public virtual JAXBElement createGetPrescriptionForExecutorResult(GetPrescriptionForExecutorResult value)
        {
            // The wrapper lets the result be written as a standalone root element. Without it, the
            // result type can only appear where another class refers to it.
            return new JAXBElement(_GetPrescriptionForExecutorResult_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionForExecutorResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionForExecutorResultSealed"
        )]
        public virtual JAXBElement createGetPrescriptionForExecutorResultSealed(GetPrescriptionForExecutorResultSealed value)
        {
            // Wraps only the sealed form. No unsealed result part is wrapped by this factory,
            // because no element is declared for it.
            return new JAXBElement(_GetPrescriptionForExecutorResultSealed_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionForExecutorResultSealed).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listOpenPrescriptions"
        )]
        public virtual JAXBElement createListOpenPrescriptions(ListOpenPrescriptions value)
        {
            // Same pattern as above: a fixed QName, the declared type from the type handle, a
            // global scope and the caller's payload.
            return new JAXBElement(_ListOpenPrescriptions_QNAME, Util.getClassFromTypeHandle(typeof(ListOpenPrescriptions).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listOpenPrescriptionsParam"
        )]
        public virtual JAXBElement createListOpenPrescriptionsParam(ListOpenPrescriptionsParam value)
        {
            // The local name starts with a lowercase letter while the type name does not; the
            // QName holds the lowercase form used in the XML.
            return new JAXBElement(_ListOpenPrescriptionsParam_QNAME, Util.getClassFromTypeHandle(typeof(ListOpenPrescriptionsParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listOpenPrescriptionsResponse"
        )]
        public virtual JAXBElement createListOpenPrescriptionsResponse(ListOpenPrescriptionsResponse value)
        {
            // The declared type is obtained from typeof on each call rather than stored in a
            // field; only the element names are cached statically.
            return new JAXBElement(_ListOpenPrescriptionsResponse_QNAME, Util.getClassFromTypeHandle(typeof(ListOpenPrescriptionsResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listOpenPrescriptionsResult"
        )]
        public virtual JAXBElement createListOpenPrescriptionsResult(ListOpenPrescriptionsResult value)
        {
            // A null result gives a nil element, as described for the createFeedbackParam wrapper.
            return new JAXBElement(_ListOpenPrescriptionsResult_QNAME, Util.getClassFromTypeHandle(typeof(ListOpenPrescriptionsResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listNotifications"
        )]
        public virtual JAXBElement createListNotifications(ListNotifications value)
        {
            // Wraps a ListNotifications request under its element name so that it can be
            // marshalled as a document or message root.
            return new JAXBElement(_ListNotifications_QNAME, Util.getClassFromTypeHandle(typeof(ListNotifications).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listNotificationsParam"
        )]
        public virtual JAXBElement createListNotificationsParam(ListNotificationsParam value)
        {
            // Notifications param element; its QName is initialized once and reused by every
            // wrapper this method returns.
            return new JAXBElement(_ListNotificationsParam_QNAME, Util.getClassFromTypeHandle(typeof(ListNotificationsParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listNotificationsResponse"
        )]
        public virtual JAXBElement createListNotificationsResponse(ListNotificationsResponse value)
        {
            // Response element for the notifications listing.
            return new JAXBElement(_ListNotificationsResponse_QNAME, Util.getClassFromTypeHandle(typeof(ListNotificationsResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listNotificationsResult"
        )]
        public virtual JAXBElement createListNotificationsResult(ListNotificationsResult value)
        {
            // Result element for the notifications listing.
            return new JAXBElement(_ListNotificationsResult_QNAME, Util.getClassFromTypeHandle(typeof(ListNotificationsResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listNotificationsItem"
        )]
        public virtual JAXBElement createListNotificationsItem(ListNotificationsItem value)
        {
            // The item type has its own global element as well as being usable inside a result, so
            // a single item can be marshalled on its own.
            return new JAXBElement(_ListNotificationsItem_QNAME, Util.getClassFromTypeHandle(typeof(ListNotificationsItem).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsArchived"
        )]
        public virtual JAXBElement createMarkAsArchived(MarkAsArchived value)
        {
            // Archive operation element.
            return new JAXBElement(_MarkAsArchived_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsArchived).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsArchivedParam"
        )]
        public virtual JAXBElement createMarkAsArchivedParam(MarkAsArchivedParam value)
        {
            // Archive param element.
            return new JAXBElement(_MarkAsArchivedParam_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsArchivedParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsArchivedResponse"
        )]
        public virtual JAXBElement createMarkAsArchivedResponse(MarkAsArchivedResponse value)
        {
            // Archive response element.
            return new JAXBElement(_MarkAsArchivedResponse_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsArchivedResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsArchivedResult"
        )]
        public virtual JAXBElement createMarkAsArchivedResult(MarkAsArchivedResult value)
        {
            // Archive result element.
            return new JAXBElement(_MarkAsArchivedResult_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsArchivedResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsDelivered"
        )]
        public virtual JAXBElement createMarkAsDelivered(MarkAsDelivered value)
        {
            // Delivery operation element.
            return new JAXBElement(_MarkAsDelivered_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsDelivered).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsDeliveredParam"
        )]
        public virtual JAXBElement createMarkAsDeliveredParam(MarkAsDeliveredParam value)
        {
            // Delivery param element.
            return new JAXBElement(_MarkAsDeliveredParam_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsDeliveredParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsDeliveredResponse"
        )]
        public virtual JAXBElement createMarkAsDeliveredResponse(MarkAsDeliveredResponse value)
        {
            // Delivery response element.
            return new JAXBElement(_MarkAsDeliveredResponse_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsDeliveredResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsDeliveredResult"
        )]
        public virtual JAXBElement createMarkAsDeliveredResult(MarkAsDeliveredResult value)
        {
            // Delivery result element.
            return new JAXBElement(_MarkAsDeliveredResult_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsDeliveredResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsUnDelivered"
        )]
        public virtual JAXBElement createMarkAsUnDelivered(MarkAsUnDelivered value)
        {
            // Element name markAsUnDelivered, with a capital D, matching _MarkAsUnDelivered_QNAME;
            // a lowercase d would form a different QName.
            return new JAXBElement(_MarkAsUnDelivered_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsUnDelivered).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsUndeliveredParam"
        )]
        public virtual JAXBElement createMarkAsUndeliveredParam(MarkAsUndeliveredParam value)
        {
            // Element name markAsUndeliveredParam, with a lowercase d; it must stay identical to
            // the attribute and to _MarkAsUndeliveredParam_QNAME.
            return new JAXBElement(_MarkAsUndeliveredParam_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsUndeliveredParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsUndeliveredResult"
        )]
        public virtual JAXBElement createMarkAsUndeliveredResult(MarkAsUndeliveredResult value)
        {
            // Lowercase-d result element, consistent with its type and field.
            return new JAXBElement(_MarkAsUndeliveredResult_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsUndeliveredResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "markAsUnDeliveredResponse"
        )]
        public virtual JAXBElement createMarkAsUnDeliveredResponse(MarkAsUnDeliveredResponse value)
        {
            // Capital-D response element, consistent with its type and field.
            return new JAXBElement(_MarkAsUnDeliveredResponse_QNAME, Util.getClassFromTypeHandle(typeof(MarkAsUnDeliveredResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "revokePrescription"
        )]
        public virtual JAXBElement createRevokePrescription(RevokePrescription value)
        {
            // Revocation operation element.
            return new JAXBElement(_RevokePrescription_QNAME, Util.getClassFromTypeHandle(typeof(RevokePrescription).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "revokePrescriptionParam"
        )]
        public virtual JAXBElement createRevokePrescriptionParam(RevokePrescriptionParam value)
        {
            // Revocation param element.
            return new JAXBElement(_RevokePrescriptionParam_QNAME, Util.getClassFromTypeHandle(typeof(RevokePrescriptionParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "revokePrescriptionResponse"
        )]
        public virtual JAXBElement createRevokePrescriptionResponse(RevokePrescriptionResponse value)
        {
            // Revocation response element.
            return new JAXBElement(_RevokePrescriptionResponse_QNAME, Util.getClassFromTypeHandle(typeof(RevokePrescriptionResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "revokePrescriptionResult"
        )]
        public virtual JAXBElement createRevokePrescriptionResult(RevokePrescriptionResult value)
        {
            // Revocation result element.
            return new JAXBElement(_RevokePrescriptionResult_QNAME, Util.getClassFromTypeHandle(typeof(RevokePrescriptionResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listReservations"
        )]
        public virtual JAXBElement createListReservations(ListReservations value)
        {
            // Reservations listing element. Its item type has no element declaration here, so
            // items travel only inside a result.
            return new JAXBElement(_ListReservations_QNAME, Util.getClassFromTypeHandle(typeof(ListReservations).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listReservationsParam"
        )]
        public virtual JAXBElement createListReservationsParam(ListReservationsParam value)
        {
            // Reservations param element.
            return new JAXBElement(_ListReservationsParam_QNAME, Util.getClassFromTypeHandle(typeof(ListReservationsParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listReservationsResponse"
        )]
        public virtual JAXBElement createListReservationsResponse(ListReservationsResponse value)
        {
            // Reservations response element.
            return new JAXBElement(_ListReservationsResponse_QNAME, Util.getClassFromTypeHandle(typeof(ListReservationsResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listReservationsResult"
        )]
        public virtual JAXBElement createListReservationsResult(ListReservationsResult value)
        {
            // Reservations result element.
            return new JAXBElement(_ListReservationsResult_QNAME, Util.getClassFromTypeHandle(typeof(ListReservationsResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsInProcess"
        )]
        public virtual JAXBElement createListRidsInProcess(ListRidsInProcess value)
        {
            // listRidsInProcess operation element.
            return new JAXBElement(_ListRidsInProcess_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsInProcess).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsInProcessParam"
        )]
        public virtual JAXBElement createListRidsInProcessParam(ListRidsInProcessParam value)
        {
            // listRidsInProcess param element.
            return new JAXBElement(_ListRidsInProcessParam_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsInProcessParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsInProcessResponse"
        )]
        public virtual JAXBElement createListRidsInProcessResponse(ListRidsInProcessResponse value)
        {
            // listRidsInProcess response element.
            return new JAXBElement(_ListRidsInProcessResponse_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsInProcessResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsInProcessResult"
        )]
        public virtual JAXBElement createListRidsInProcessResult(ListRidsInProcessResult value)
        {
            // listRidsInProcess result element.
            return new JAXBElement(_ListRidsInProcessResult_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsInProcessResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "putRidsInProcess"
        )]
        public virtual JAXBElement createPutRidsInProcess(PutRidsInProcess value)
        {
            // putRidsInProcess operation element.
            return new JAXBElement(_PutRidsInProcess_QNAME, Util.getClassFromTypeHandle(typeof(PutRidsInProcess).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "putRidsInProcessParam"
        )]
        public virtual JAXBElement createPutRidsInProcessParam(PutRidsInProcessParam value)
        {
            // putRidsInProcess param element.
            return new JAXBElement(_PutRidsInProcessParam_QNAME, Util.getClassFromTypeHandle(typeof(PutRidsInProcessParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "putRidsInProcessResponse"
        )]
        public virtual JAXBElement createPutRidsInProcessResponse(PutRidsInProcessResponse value)
        {
            // putRidsInProcess response element.
            return new JAXBElement(_PutRidsInProcessResponse_QNAME, Util.getClassFromTypeHandle(typeof(PutRidsInProcessResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "putRidsInProcessResult"
        )]
        public virtual JAXBElement createPutRidsInProcessResult(PutRidsInProcessResult value)
        {
            // putRidsInProcess result element.
            return new JAXBElement(_PutRidsInProcessResult_QNAME, Util.getClassFromTypeHandle(typeof(PutRidsInProcessResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionStatus"
        )]
        public virtual JAXBElement createGetPrescriptionStatus(GetPrescriptionStatus value)
        {
            // Status operation element.
            return new JAXBElement(_GetPrescriptionStatus_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionStatus).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionStatusParam"
        )]
        public virtual JAXBElement createGetPrescriptionStatusParam(GetPrescriptionStatusParam value)
        {
            // Status param element.
            return new JAXBElement(_GetPrescriptionStatusParam_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionStatusParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionStatusResponse"
        )]
        public virtual JAXBElement createGetPrescriptionStatusResponse(GetPrescriptionStatusResponse value)
        {
            // Status response element.
            return new JAXBElement(_GetPrescriptionStatusResponse_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionStatusResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getPrescriptionStatusResult"
        )]
        public virtual JAXBElement createGetPrescriptionStatusResult(GetPrescriptionStatusResult value)
        {
            // Status result element.
            return new JAXBElement(_GetPrescriptionStatusResult_QNAME, Util.getClassFromTypeHandle(typeof(GetPrescriptionStatusResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsHistory"
        )]
        public virtual JAXBElement createListRidsHistory(ListRidsHistory value)
        {
            // History operation element.
            return new JAXBElement(_ListRidsHistory_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsHistory).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsHistoryParam"
        )]
        public virtual JAXBElement createListRidsHistoryParam(ListRidsHistoryParam value)
        {
            // History param element.
            return new JAXBElement(_ListRidsHistoryParam_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsHistoryParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsHistoryResponse"
        )]
        public virtual JAXBElement createListRidsHistoryResponse(ListRidsHistoryResponse value)
        {
            // History response element.
            return new JAXBElement(_ListRidsHistoryResponse_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsHistoryResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRidsHistoryResult"
        )]
        public virtual JAXBElement createListRidsHistoryResult(ListRidsHistoryResult value)
        {
            // History result element.
            return new JAXBElement(_ListRidsHistoryResult_QNAME, Util.getClassFromTypeHandle(typeof(ListRidsHistoryResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRelations"
        )]
        public virtual JAXBElement createListRelations(ListRelations value)
        {
            // Relations operation element.
            return new JAXBElement(_ListRelations_QNAME, Util.getClassFromTypeHandle(typeof(ListRelations).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRelationsParam"
        )]
        public virtual JAXBElement createListRelationsParam(ListRelationsParam value)
        {
            // Relations param element.
            return new JAXBElement(_ListRelationsParam_QNAME, Util.getClassFromTypeHandle(typeof(ListRelationsParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRelationsResponse"
        )]
        public virtual JAXBElement createListRelationsResponse(ListRelationsResponse value)
        {
            // Relations response element.
            return new JAXBElement(_ListRelationsResponse_QNAME, Util.getClassFromTypeHandle(typeof(ListRelationsResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRelationsResult"
        )]
        public virtual JAXBElement createListRelationsResult(ListRelationsResult value)
        {
            // Relations result element.
            return new JAXBElement(_ListRelationsResult_QNAME, Util.getClassFromTypeHandle(typeof(ListRelationsResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "listRelationsItem"
        )]
        public virtual JAXBElement createListRelationsItem(ListRelationsItem value)
        {
            // Standalone relations item element, bound to ListRelationsItem like the notifications
            // item above.
            return new JAXBElement(_ListRelationsItem_QNAME, Util.getClassFromTypeHandle(typeof(ListRelationsItem).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "RecipeException"
        )]
        public virtual JAXBElement createRecipeException(global::be.recipe.common.exceptions.RecipeExceptionDetails value)
        {
            // This element and recipeExceptionDetails both declare RecipeExceptionDetails as
            // their type. JAXB picks between them by element name, not by type, so a caller must
            // call the method whose element name it needs.
            return new JAXBElement(_RecipeException_QNAME, Util.getClassFromTypeHandle(typeof(global::be.recipe.common.exceptions.RecipeExceptionDetails).TypeHandle), null, value);
        }

        /// <summary>
        /// core.RecipeError is resolved through the enclosing namespaces, starting with
        /// be.recipe.services.executor.core and moving outward, not from the root.
        /// </summary>
        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "recipeError"
        )]
        public virtual JAXBElement createRecipeError(core.RecipeError value)
        {
            // Wraps the error payload under recipeError, a lowercase name distinct from the
            // RecipeException element.
            return new JAXBElement(_RecipeError_QNAME, Util.getClassFromTypeHandle(typeof(core.RecipeError).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "recipeExceptionDetails"
        )]
        public virtual JAXBElement createRecipeExceptionDetails(global::be.recipe.common.exceptions.RecipeExceptionDetails value)
        {
            // The global:: prefix starts the lookup at the root namespace, so a nested be
            // namespace under be.recipe.services.executor cannot shadow
            // be.recipe.common.exceptions.
            return new JAXBElement(_RecipeExceptionDetails_QNAME, Util.getClassFromTypeHandle(typeof(global::be.recipe.common.exceptions.RecipeExceptionDetails).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateReservation"
        )]
        public virtual JAXBElement createUpdateReservation(UpdateReservation value)
        {
            // Reservation update operation element.
            return new JAXBElement(_UpdateReservation_QNAME, Util.getClassFromTypeHandle(typeof(UpdateReservation).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateReservationParam"
        )]
        public virtual JAXBElement createUpdateReservationParam(UpdateReservationParam value)
        {
            // Reservation update param element.
            return new JAXBElement(_UpdateReservationParam_QNAME, Util.getClassFromTypeHandle(typeof(UpdateReservationParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateReservationResponse"
        )]
        public virtual JAXBElement createUpdateReservationResponse(UpdateReservationResponse value)
        {
            // Reservation update response element.
            return new JAXBElement(_UpdateReservationResponse_QNAME, Util.getClassFromTypeHandle(typeof(UpdateReservationResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateReservationResult"
        )]
        public virtual JAXBElement createUpdateReservationResult(UpdateReservationResult value)
        {
            // Reservation update result element.
            return new JAXBElement(_UpdateReservationResult_QNAME, Util.getClassFromTypeHandle(typeof(UpdateReservationResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateProfile"
        )]
        public virtual JAXBElement createUpdateProfile(UpdateProfile value)
        {
            // Profile update operation element.
            return new JAXBElement(_UpdateProfile_QNAME, Util.getClassFromTypeHandle(typeof(UpdateProfile).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateProfileParam"
        )]
        public virtual JAXBElement createUpdateProfileParam(UpdateProfileParam value)
        {
            // Profile update param element.
            return new JAXBElement(_UpdateProfileParam_QNAME, Util.getClassFromTypeHandle(typeof(UpdateProfileParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateProfileResult"
        )]
        public virtual JAXBElement createUpdateProfileResult(UpdateProfileResult value)
        {
            // Profile update result element.
            return new JAXBElement(_UpdateProfileResult_QNAME, Util.getClassFromTypeHandle(typeof(UpdateProfileResult).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "updateProfileResponse"
        )]
        public virtual JAXBElement createUpdateProfileResponse(UpdateProfileResponse value)
        {
            // Profile update response element.
            return new JAXBElement(_UpdateProfileResponse_QNAME, Util.getClassFromTypeHandle(typeof(UpdateProfileResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getProfile"
        )]
        public virtual JAXBElement createGetProfile(GetProfile value)
        {
            // getProfile operation element.
            return new JAXBElement(_GetProfile_QNAME, Util.getClassFromTypeHandle(typeof(GetProfile).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getProfileParam"
        )]
        public virtual JAXBElement createGetProfileParam(GetProfileParam value)
        {
            // getProfile param element.
            return new JAXBElement(_GetProfileParam_QNAME, Util.getClassFromTypeHandle(typeof(GetProfileParam).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getProfileResponse"
        )]
        public virtual JAXBElement createGetProfileResponse(GetProfileResponse value)
        {
            // getProfile response element.
            return new JAXBElement(_GetProfileResponse_QNAME, Util.getClassFromTypeHandle(typeof(GetProfileResponse).TypeHandle), null, value);
        }

        [XmlElementDecl(
            @namespace = "http:/services.recipe.be/executor",
            name = "getProfileResult"
        )]
        public virtual JAXBElement createGetProfileResult(GetProfileResult value)
        {
            // getProfile result element. It wraps the outer GetProfileResult; the nested Profile
            // type has no element of its own.
            return new JAXBElement(_GetProfileResult_QNAME, Util.getClassFromTypeHandle(typeof(GetProfileResult).TypeHandle), null, value);
        }

        /// <summary>
        /// These static readonly fields sit after the methods that read them. C# runs their
        /// initializers before any of them is first read, whatever their textual position, and
        /// QName has no setters, so every wrapper can share one instance.
        /// </summary>
        private static readonly QName _CreateFeedback_QNAME = new QName("http:/services.recipe.be/executor", "createFeedback");

        /// <summary>
        /// The namespace string is written out in each attribute and each QName. Changing it in one
        /// place but not the other breaks the match between the declared element and the wrappers.
        /// </summary>
        private static readonly QName _CreateFeedbackParam_QNAME = new QName("http:/services.recipe.be/executor", "createFeedbackParam");

        private static readonly QName _CreateFeedbackResponse_QNAME = new QName("http:/services.recipe.be/executor", "createFeedbackResponse");

        private static readonly QName _CreateFeedbackResult_QNAME = new QName("http:/services.recipe.be/executor", "createFeedbackResult");

        private static readonly QName _GetPrescriptionForExecutor_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionForExecutor");

        private static readonly QName _GetPrescriptionForExecutorParam_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionForExecutorParam");

        private static readonly QName _GetPrescriptionForExecutorResponse_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionForExecutorResponse");

        private static readonly QName _GetPrescriptionForExecutorResult_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionForExecutorResult");

        /// <summary>
        /// Name of the sealed result element. No field exists for an unsealed result element.
        /// </summary>
        private static readonly QName _GetPrescriptionForExecutorResultSealed_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionForExecutorResultSealed");

        private static readonly QName _ListOpenPrescriptions_QNAME = new QName("http:/services.recipe.be/executor", "listOpenPrescriptions");

        private static readonly QName _ListOpenPrescriptionsParam_QNAME = new QName("http:/services.recipe.be/executor", "listOpenPrescriptionsParam");

        private static readonly QName _ListOpenPrescriptionsResponse_QNAME = new QName("http:/services.recipe.be/executor", "listOpenPrescriptionsResponse");

        private static readonly QName _ListOpenPrescriptionsResult_QNAME = new QName("http:/services.recipe.be/executor", "listOpenPrescriptionsResult");

        private static readonly QName _ListNotifications_QNAME = new QName("http:/services.recipe.be/executor", "listNotifications");

        private static readonly QName _ListNotificationsParam_QNAME = new QName("http:/services.recipe.be/executor", "listNotificationsParam");

        private static readonly QName _ListNotificationsResponse_QNAME = new QName("http:/services.recipe.be/executor", "listNotificationsResponse");

        private static readonly QName _ListNotificationsResult_QNAME = new QName("http:/services.recipe.be/executor", "listNotificationsResult");

        private static readonly QName _ListNotificationsItem_QNAME = new QName("http:/services.recipe.be/executor", "listNotificationsItem");

        private static readonly QName _MarkAsArchived_QNAME = new QName("http:/services.recipe.be/executor", "markAsArchived");

        private static readonly QName _MarkAsArchivedParam_QNAME = new QName("http:/services.recipe.be/executor", "markAsArchivedParam");

        private static readonly QName _MarkAsArchivedResponse_QNAME = new QName("http:/services.recipe.be/executor", "markAsArchivedResponse");

        private static readonly QName _MarkAsArchivedResult_QNAME = new QName("http:/services.recipe.be/executor", "markAsArchivedResult");

        private static readonly QName _MarkAsDelivered_QNAME = new QName("http:/services.recipe.be/executor", "markAsDelivered");

        private static readonly QName _MarkAsDeliveredParam_QNAME = new QName("http:/services.recipe.be/executor", "markAsDeliveredParam");

        private static readonly QName _MarkAsDeliveredResponse_QNAME = new QName("http:/services.recipe.be/executor", "markAsDeliveredResponse");

        private static readonly QName _MarkAsDeliveredResult_QNAME = new QName("http:/services.recipe.be/executor", "markAsDeliveredResult");

        /// <summary>
        /// Capital-D local name, matching the MarkAsUnDelivered attribute.
        /// </summary>
        private static readonly QName _MarkAsUnDelivered_QNAME = new QName("http:/services.recipe.be/executor", "markAsUnDelivered");

        /// <summary>
        /// Lowercase-d local name, matching the param attribute.
        /// </summary>
        private static readonly QName _MarkAsUndeliveredParam_QNAME = new QName("http:/services.recipe.be/executor", "markAsUndeliveredParam");

        private static readonly QName _MarkAsUndeliveredResult_QNAME = new QName("http:/services.recipe.be/executor", "markAsUndeliveredResult");

        private static readonly QName _MarkAsUnDeliveredResponse_QNAME = new QName("http:/services.recipe.be/executor", "markAsUnDeliveredResponse");

        private static readonly QName _RevokePrescription_QNAME = new QName("http:/services.recipe.be/executor", "revokePrescription");

        private static readonly QName _RevokePrescriptionParam_QNAME = new QName("http:/services.recipe.be/executor", "revokePrescriptionParam");

        private static readonly QName _RevokePrescriptionResponse_QNAME = new QName("http:/services.recipe.be/executor", "revokePrescriptionResponse");

        private static readonly QName _RevokePrescriptionResult_QNAME = new QName("http:/services.recipe.be/executor", "revokePrescriptionResult");

        private static readonly QName _ListReservations_QNAME = new QName("http:/services.recipe.be/executor", "listReservations");

        private static readonly QName _ListReservationsParam_QNAME = new QName("http:/services.recipe.be/executor", "listReservationsParam");

        private static readonly QName _ListReservationsResponse_QNAME = new QName("http:/services.recipe.be/executor", "listReservationsResponse");

        private static readonly QName _ListReservationsResult_QNAME = new QName("http:/services.recipe.be/executor", "listReservationsResult");

        private static readonly QName _ListRidsInProcess_QNAME = new QName("http:/services.recipe.be/executor", "listRidsInProcess");

        private static readonly QName _ListRidsInProcessParam_QNAME = new QName("http:/services.recipe.be/executor", "listRidsInProcessParam");

        private static readonly QName _ListRidsInProcessResponse_QNAME = new QName("http:/services.recipe.be/executor", "listRidsInProcessResponse");

        private static readonly QName _ListRidsInProcessResult_QNAME = new QName("http:/services.recipe.be/executor", "listRidsInProcessResult");

        private static readonly QName _PutRidsInProcess_QNAME = new QName("http:/services.recipe.be/executor", "putRidsInProcess");

        private static readonly QName _PutRidsInProcessParam_QNAME = new QName("http:/services.recipe.be/executor", "putRidsInProcessParam");

        private static readonly QName _PutRidsInProcessResponse_QNAME = new QName("http:/services.recipe.be/executor", "putRidsInProcessResponse");

        private static readonly QName _PutRidsInProcessResult_QNAME = new QName("http:/services.recipe.be/executor", "putRidsInProcessResult");

        private static readonly QName _GetPrescriptionStatus_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionStatus");

        private static readonly QName _GetPrescriptionStatusParam_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionStatusParam");

        private static readonly QName _GetPrescriptionStatusResponse_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionStatusResponse");

        private static readonly QName _GetPrescriptionStatusResult_QNAME = new QName("http:/services.recipe.be/executor", "getPrescriptionStatusResult");

        private static readonly QName _ListRidsHistory_QNAME = new QName("http:/services.recipe.be/executor", "listRidsHistory");

        private static readonly QName _ListRidsHistoryParam_QNAME = new QName("http:/services.recipe.be/executor", "listRidsHistoryParam");

        private static readonly QName _ListRidsHistoryResponse_QNAME = new QName("http:/services.recipe.be/executor", "listRidsHistoryResponse");

        private static readonly QName _ListRidsHistoryResult_QNAME = new QName("http:/services.recipe.be/executor", "listRidsHistoryResult");

        private static readonly QName _ListRelations_QNAME = new QName("http:/services.recipe.be/executor", "listRelations");

        private static readonly QName _ListRelationsParam_QNAME = new QName("http:/services.recipe.be/executor", "listRelationsParam");

        private static readonly QName _ListRelationsResponse_QNAME = new QName("http:/services.recipe.be/executor", "listRelationsResponse");

        private static readonly QName _ListRelationsResult_QNAME = new QName("http:/services.recipe.be/executor", "listRelationsResult");

        private static readonly QName _ListRelationsItem_QNAME = new QName("http:/services.recipe.be/executor", "listRelationsItem");

        /// <summary>
        /// The only local name here that starts with an uppercase letter. Matching is exact, so it
        /// cannot be replaced by a lowercase spelling.
        /// </summary>
        private static readonly QName _RecipeException_QNAME = new QName("http:/services.recipe.be/executor", "RecipeException");

        private static readonly QName _RecipeError_QNAME = new QName("http:/services.recipe.be/executor", "recipeError");

        /// <summary>
        /// Differs from _RecipeException_QNAME only in its local name; both are used with the same
        /// RecipeExceptionDetails type.
        /// </summary>
        private static readonly QName _RecipeExceptionDetails_QNAME = new QName("http:/services.recipe.be/executor", "recipeExceptionDetails");

        private static readonly QName _UpdateReservation_QNAME = new QName("http:/services.recipe.be/executor", "updateReservation");

        private static readonly QName _UpdateReservationParam_QNAME = new QName("http:/services.recipe.be/executor", "updateReservationParam");

        private static readonly QName _UpdateReservationResponse_QNAME = new QName("http:/services.recipe.be/executor", "updateReservationResponse");

        private static readonly QName _UpdateReservationResult_QNAME = new QName("http:/services.recipe.be/executor", "updateReservationResult");

        private static readonly QName _UpdateProfile_QNAME = new QName("http:/services.recipe.be/executor", "updateProfile");

        private static readonly QName _UpdateProfileParam_QNAME = new QName("http:/services.recipe.be/executor", "updateProfileParam");

        private static readonly QName _UpdateProfileResult_QNAME = new QName("http:/services.recipe.be/executor", "updateProfileResult");

        private static readonly QName _UpdateProfileResponse_QNAME = new QName("http:/services.recipe.be/executor", "updateProfileResponse");

        private static readonly QName _GetProfile_QNAME = new QName("http:/services.recipe.be/executor", "getProfile");

        private static readonly QName _GetProfileParam_QNAME = new QName("http:/services.recipe.be/executor", "getProfileParam");

        private static readonly QName _GetProfileResponse_QNAME = new QName("http:/services.recipe.be/executor", "getProfileResponse");

        /// <summary>
        /// Last element name; it is read only by createGetProfileResult's wrapping overload.
        /// </summary>
        private static readonly QName _GetProfileResult_QNAME = new QName("http:/services.recipe.be/executor", "getProfileResult");
    }
}
