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
}
