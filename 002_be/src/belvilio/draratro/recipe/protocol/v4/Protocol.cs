using System;
using System.Runtime.Serialization;
using javax.xml.bind;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Deprecated request wrapper. It is serializable through the base type's serialization
    /// constructor and is turned back into a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreateFeedbackRequest : CreateFeedbackRequestType
    {
        public CreateFeedbackRequest()
        {
        }

        // for serialization
        protected CreateFeedbackRequest(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Copies the four wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass. Any field not copied here is dropped from
        /// the element.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            CreateFeedbackRequestType request = new CreateFeedbackRequestType();
            request.setSecuredCreateFeedbackRequest(getSecuredCreateFeedbackRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createCreateFeedbackRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type except serialization support.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreateFeedbackResponse : CreateFeedbackResponseType
    {
        public CreateFeedbackResponse()
        {
        }

        // for serialization
        protected CreateFeedbackResponse(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Deprecated prescription request wrapper. Unlike the other requests it also carries
    /// administrative information.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreatePrescriptionRequest : CreatePrescriptionRequestType
    {
        public CreatePrescriptionRequest()
        {
        }

        // for serialization
        protected CreatePrescriptionRequest(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Also copies the administrative information; omitting it here would drop it from the
        /// returned element.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            CreatePrescriptionRequestType request = new CreatePrescriptionRequestType();
            request.setSecuredCreatePrescriptionRequest(getSecuredCreatePrescriptionRequest());
            request.setAdministrativeInformation(getAdministrativeInformation());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createCreatePrescriptionRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper with serialization support only.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreatePrescriptionResponse : CreatePrescriptionResponseType
    {
        public CreatePrescriptionResponse()
        {
        }

        // for serialization
        protected CreatePrescriptionResponse(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Deprecated relation request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreateRelationRequest : CreateRelationRequestType
    {
        public CreateRelationRequest()
        {
        }

        // for serialization
        protected CreateRelationRequest(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Copies the secured payload, issue instant, program id and id into a fresh base-type
        /// instance before wrapping it.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            CreateRelationRequestType request = new CreateRelationRequestType();
            request.setSecuredCreateRelationRequest(getSecuredCreateRelationRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createCreateRelationRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper with serialization support only.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreateRelationResponse : CreateRelationResponseType
    {
        public CreateRelationResponse()
        {
        }

        // for serialization
        protected CreateRelationResponse(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Deprecated reservation request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreateReservationRequest : CreateReservationRequestType
    {
        public CreateReservationRequest()
        {
        }

        // for serialization
        protected CreateReservationRequest(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        /// <summary>
        /// Follows the same copy-then-wrap pattern as the other request wrappers, so only the four
        /// fields set here reach the returned element.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            CreateReservationRequestType request = new CreateReservationRequestType();
            request.setSecuredCreateReservationRequest(getSecuredCreateReservationRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createCreateReservationRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper with serialization support only.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class CreateReservationResponse : CreateReservationResponseType
    {
        public CreateReservationResponse()
        {
        }

        // for serialization
        protected CreateReservationResponse(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    /// <summary>
    /// Deprecated GetPrescriptionStatus request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetPrescriptionStatusRequest : GetPrescriptionStatusRequestType
    {
        public GetPrescriptionStatusRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            GetPrescriptionStatusRequestType request = new GetPrescriptionStatusRequestType();
            request.setSecuredGetPrescriptionStatusRequest(getSecuredGetPrescriptionStatusRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createGetPrescriptionStatusRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetPrescriptionStatusResponse : GetPrescriptionStatusResponseType
    {
        public GetPrescriptionStatusResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated RevokePrescription request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class RevokePrescriptionRequest : RevokePrescriptionRequestType
    {
        public RevokePrescriptionRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            RevokePrescriptionRequestType request = new RevokePrescriptionRequestType();
            request.setSecuredRevokePrescriptionRequest(getSecuredRevokePrescriptionRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createRevokePrescriptionRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class RevokePrescriptionResponse : RevokePrescriptionResponseType
    {
        public RevokePrescriptionResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated GetPrescription request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetPrescriptionRequest : GetPrescriptionRequestType
    {
        public GetPrescriptionRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            GetPrescriptionRequestType request = new GetPrescriptionRequestType();
            request.setSecuredGetPrescriptionRequest(getSecuredGetPrescriptionRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createGetPrescriptionRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetPrescriptionResponse : GetPrescriptionResponseType
    {
        public GetPrescriptionResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListOpenPrescriptions request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListOpenPrescriptionsRequest : ListOpenPrescriptionsRequestType
    {
        public ListOpenPrescriptionsRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListOpenPrescriptionsRequestType request = new ListOpenPrescriptionsRequestType();
            request.setSecuredListOpenPrescriptionsRequest(getSecuredListOpenPrescriptionsRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListOpenPrescriptionsRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListOpenPrescriptionsResponse : ListOpenPrescriptionsResponseType
    {
        public ListOpenPrescriptionsResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListRidsHistory request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListRidsHistoryRequest : ListRidsHistoryRequestType
    {
        public ListRidsHistoryRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListRidsHistoryRequestType request = new ListRidsHistoryRequestType();
            request.setSecuredListRidsHistoryRequest(getSecuredListRidsHistoryRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListRidsHistoryRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListRidsHistoryResponse : ListRidsHistoryResponseType
    {
        public ListRidsHistoryResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListOpenRids request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListOpenRidsRequest : ListOpenRidsRequestType
    {
        public ListOpenRidsRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListOpenRidsRequestType request = new ListOpenRidsRequestType();
            request.setSecuredListOpenRidsRequest(getSecuredListOpenRidsRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListOpenRidsRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListOpenRidsResponse : ListOpenRidsResponseType
    {
        public ListOpenRidsResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated PutVisionForPrescriber request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutVisionForPrescriberRequest : PutVisionForPrescriberRequestType
    {
        public PutVisionForPrescriberRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            PutVisionForPrescriberRequestType request = new PutVisionForPrescriberRequestType();
            request.setSecuredPutVisionForPrescriberRequest(getSecuredPutVisionForPrescriberRequest());
            request.setAdministrativeInformation(getAdministrativeInformation());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createPutVisionForPrescriberRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutVisionForPrescriberResponse : PutVisionForPrescriberResponseType
    {
        public PutVisionForPrescriberResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated PutVisionForPatient request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutVisionForPatientRequest : PutVisionForPatientRequestType
    {
        public PutVisionForPatientRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            PutVisionForPatientRequestType request = new PutVisionForPatientRequestType();
            request.setSecuredPutVisionForPatientRequest(getSecuredPutVisionForPatientRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createPutVisionForPatientRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutVisionForPatientResponse : PutVisionForPatientResponseType
    {
        public PutVisionForPatientResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListRelations request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListRelationsRequest : ListRelationsRequestType
    {
        public ListRelationsRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListRelationsRequestType request = new ListRelationsRequestType();
            request.setSecuredListRelationsRequest(getSecuredListRelationsRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListRelationsRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListRelationsResponse : ListRelationsResponseType
    {
        public ListRelationsResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated GetValidationProperties request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetValidationPropertiesRequest : GetValidationPropertiesRequestType
    {
        public GetValidationPropertiesRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            GetValidationPropertiesRequestType request = new GetValidationPropertiesRequestType();
            request.setSecuredGetValidationPropertiesRequest(getSecuredGetValidationPropertiesRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createGetValidationPropertiesRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetValidationPropertiesResponse : GetValidationPropertiesResponseType
    {
        public GetValidationPropertiesResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated PutFeedbackFlag request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutFeedbackFlagRequest : PutFeedbackFlagRequestType
    {
        public PutFeedbackFlagRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            PutFeedbackFlagRequestType request = new PutFeedbackFlagRequestType();
            request.setSecuredPutFeedbackFlagRequest(getSecuredPutFeedbackFlagRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createPutFeedbackFlagRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutFeedbackFlagResponse : PutFeedbackFlagResponseType
    {
        public PutFeedbackFlagResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated GetVision request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetVisionRequest : GetVisionRequestType
    {
        public GetVisionRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            GetVisionRequestType request = new GetVisionRequestType();
            request.setSecuredGetVisionRequest(getSecuredGetVisionRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createGetVisionRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetVisionResponse : GetVisionResponseType
    {
        public GetVisionResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListReservations request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListReservationsRequest : ListReservationsRequestType
    {
        public ListReservationsRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListReservationsRequestType request = new ListReservationsRequestType();
            request.setSecuredListReservationsRequest(getSecuredListReservationsRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListReservationsRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListReservationsResponse : ListReservationsResponseType
    {
        public ListReservationsResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated SendNotification request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class SendNotificationRequest : SendNotificationRequestType
    {
        public SendNotificationRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            SendNotificationRequestType request = new SendNotificationRequestType();
            request.setSecuredSendNotificationRequest(getSecuredSendNotificationRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createSendNotificationRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class SendNotificationResponse : SendNotificationResponseType
    {
        public SendNotificationResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListFeedbacks request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListFeedbacksRequest : ListFeedbacksRequestType
    {
        public ListFeedbacksRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListFeedbacksRequestType request = new ListFeedbacksRequestType();
            request.setSecuredListFeedbacksRequest(getSecuredListFeedbacksRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListFeedbacksRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListFeedbacksResponse : ListFeedbacksResponseType
    {
        public ListFeedbacksResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated GetPrescriptionForExecutor request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetPrescriptionForExecutorRequest : GetPrescriptionForExecutorRequestType
    {
        public GetPrescriptionForExecutorRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            GetPrescriptionForExecutorRequestType request = new GetPrescriptionForExecutorRequestType();
            request.setSecuredGetPrescriptionForExecutorRequest(getSecuredGetPrescriptionForExecutorRequest());
            request.setDisablePatientInsurabilityCheckParam(isDisablePatientInsurabilityCheckParam());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createGetPrescriptionForExecutorRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetPrescriptionForExecutorResponse : GetPrescriptionForExecutorResponseType
    {
        public GetPrescriptionForExecutorResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated MarkAsArchived request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class MarkAsArchivedRequest : MarkAsArchivedRequestType
    {
        public MarkAsArchivedRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            MarkAsArchivedRequestType request = new MarkAsArchivedRequestType();
            request.setSecuredMarkAsArchivedRequest(getSecuredMarkAsArchivedRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createMarkAsArchivedRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class MarkAsArchivedResponse : MarkAsArchivedResponseType
    {
        public MarkAsArchivedResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated UpdateReservation request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class UpdateReservationRequest : UpdateReservationRequestType
    {
        public UpdateReservationRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            UpdateReservationRequestType request = new UpdateReservationRequestType();
            request.setSecuredUpdateReservationRequest(getSecuredUpdateReservationRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createUpdateReservationRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class UpdateReservationResponse : UpdateReservationResponseType
    {
        public UpdateReservationResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated GetExecutorProfile request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetExecutorProfileRequest : GetExecutorProfileRequestType
    {
        public GetExecutorProfileRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            GetExecutorProfileRequestType request = new GetExecutorProfileRequestType();
            request.setSecuredGetExecutorProfileRequest(getSecuredGetExecutorProfileRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createGetExecutorProfileRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetExecutorProfileResponse : GetExecutorProfileResponseType
    {
        public GetExecutorProfileResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListPrescriptions request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListPrescriptionsRequest : ListPrescriptionsRequestType
    {
        public ListPrescriptionsRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListPrescriptionsRequestType request = new ListPrescriptionsRequestType();
            request.setSecuredListPrescriptionsRequest(getSecuredListPrescriptionsRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListPrescriptionsRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListPrescriptionsResponse : ListPrescriptionsResponseType
    {
        public ListPrescriptionsResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated UpdateProfile request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class UpdateProfileRequest : UpdateProfileRequestType
    {
        public UpdateProfileRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            UpdateProfileRequestType request = new UpdateProfileRequestType();
            request.setSecuredUpdateProfileRequest(getSecuredUpdateProfileRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createUpdateProfileRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class UpdateProfileResponse : UpdateProfileResponseType
    {
        public UpdateProfileResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated GetProfile request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetProfileRequest : GetProfileRequestType
    {
        public GetProfileRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            GetProfileRequestType request = new GetProfileRequestType();
            request.setSecuredGetProfileRequest(getSecuredGetProfileRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createGetProfileRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class GetProfileResponse : GetProfileResponseType
    {
        public GetProfileResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated RevokeRelation request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class RevokeRelationRequest : RevokeRelationRequestType
    {
        public RevokeRelationRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            RevokeRelationRequestType request = new RevokeRelationRequestType();
            request.setSecuredRevokeRelationRequest(getSecuredRevokeRelationRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createRevokeRelationRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class RevokeRelationResponse : RevokeRelationResponseType
    {
        public RevokeRelationResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated MarkAsUnDelivered request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class MarkAsUnDeliveredRequest : MarkAsUnDeliveredRequestType
    {
        public MarkAsUnDeliveredRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            MarkAsUnDeliveredRequestType request = new MarkAsUnDeliveredRequestType();
            request.setSecuredMarkAsUnDeliveredRequest(getSecuredMarkAsUnDeliveredRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createMarkAsUnDeliveredRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class MarkAsUnDeliveredResponse : MarkAsUnDeliveredResponseType
    {
        public MarkAsUnDeliveredResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated PutRidsInProcess request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutRidsInProcessRequest : PutRidsInProcessRequestType
    {
        public PutRidsInProcessRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            PutRidsInProcessRequestType request = new PutRidsInProcessRequestType();
            request.setSecuredPutRidsInProcessRequest(getSecuredPutRidsInProcessRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createPutRidsInProcessRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class PutRidsInProcessResponse : PutRidsInProcessResponseType
    {
        public PutRidsInProcessResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListRidsInProcess request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListRidsInProcessRequest : ListRidsInProcessRequestType
    {
        public ListRidsInProcessRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListRidsInProcessRequestType request = new ListRidsInProcessRequestType();
            request.setSecuredListRidsInProcessRequest(getSecuredListRidsInProcessRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListRidsInProcessRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListRidsInProcessResponse : ListRidsInProcessResponseType
    {
        public ListRidsInProcessResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated MarkAsDelivered request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class MarkAsDeliveredRequest : MarkAsDeliveredRequestType
    {
        public MarkAsDeliveredRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            MarkAsDeliveredRequestType request = new MarkAsDeliveredRequestType();
            request.setSecuredMarkAsDeliveredRequest(getSecuredMarkAsDeliveredRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createMarkAsDeliveredRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class MarkAsDeliveredResponse : MarkAsDeliveredResponseType
    {
        public MarkAsDeliveredResponse()
        {
        }
    }

    /// <summary>
    /// Deprecated ListNotifications request wrapper, converted back to a JAXB element by unwrap().
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListNotificationsRequest : ListNotificationsRequestType
    {
        public ListNotificationsRequest()
        {
        }

        /// <summary>
        /// Copies the wire fields into a plain base-type instance so the ObjectFactory element
        /// wraps the base type rather than this subclass.
        /// </summary>
        public virtual JAXBElement unwrap()
        {
            ListNotificationsRequestType request = new ListNotificationsRequestType();
            request.setSecuredListNotificationsRequest(getSecuredListNotificationsRequest());
            request.setIssueInstant(getIssueInstant());
            request.setProgramId(getProgramId());
            request.setId(getId());
            ObjectFactory factory = new ObjectFactory();
            return factory.createListNotificationsRequest(request);
        }
    }

    /// <summary>
    /// Deprecated response wrapper; it adds nothing to the base type.
    /// </summary>
    [Serializable, Obsolete, java.lang.Deprecated]
    public class ListNotificationsResponse : ListNotificationsResponseType
    {
        public ListNotificationsResponse()
        {
        }
    }
}
