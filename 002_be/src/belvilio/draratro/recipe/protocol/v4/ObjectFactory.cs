using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using javax.xml.bind;
using javax.xml.bind.annotation;
using namespaceNamespace = javax.xml.@namespace;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /**
     * This object contains factory methods for each 
     * Java content interface and Java element interface 
     * generated in the be.belvilio.draratro.recipe.protocol.v4 package. 
     * <p>An ObjectFactory allows you to programatically 
     * construct new instances of the Java representation 
     * for XML content. The Java representation of XML 
     * content can consist of schema derived interfaces 
     * and classes representing the binding of schema 
     * type definitions, element declarations and model 
     * groups.  Factory methods for each of these are 
     * provided in this class.
     * 
     */
    [XmlRegistry(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;" })]
    public class ObjectFactory : Object
    {
        // Static and marked final, so one QName is shared by every ObjectFactory. Each QName is
        // the root element name used when wrapping the matching request type. The remaining fields
        // follow the same pattern, one per operation and direction.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _UploadFileRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _UploadFileResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreatePrescriptionRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreatePrescriptionResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListPrescriptionsRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListPrescriptionsResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _SendNotificationRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _SendNotificationResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListFeedbacksRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListFeedbacksResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _RevokePrescriptionRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _RevokePrescriptionResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutFeedbackFlagRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutFeedbackFlagResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetPrescriptionRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetPrescriptionResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutVisionForPrescriberRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutVisionForPrescriberResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetPrescriptionStatusRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetPrescriptionStatusResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListRidsHistoryRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListRidsHistoryResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListOpenPrescriptionsRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListOpenPrescriptionsResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListOpenRidsRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListOpenRidsResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetValidationPropertiesRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetValidationPropertiesResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetPrescriptionForExecutorRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetPrescriptionForExecutorResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreateFeedbackRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreateFeedbackResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _MarkAsDeliveredRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _MarkAsDeliveredResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _MarkAsArchivedRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _MarkAsArchivedResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _MarkAsUnDeliveredRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _MarkAsUnDeliveredResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListNotificationsRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListNotificationsResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutRidsInProcessRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutRidsInProcessResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListRidsInProcessRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListRidsInProcessResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListReservationsRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListReservationsResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListMandatesRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListMandatesResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreateReservationRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreateReservationResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutVisionForPatientRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _PutVisionForPatientResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetVisionRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetVisionResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListRelationsRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _ListRelationsResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreateRelationRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _CreateRelationResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _RevokeRelationRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _RevokeRelationResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetExecutorProfileRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetExecutorProfileResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _UpdateReservationRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _UpdateReservationResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _UpdateProfileRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _UpdateProfileResponse_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetProfileRequest_QNAME;

        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static namespaceNamespace.QName _GetProfileResponse_QNAME;

        /// <summary>
        /// Create a new ObjectFactory that can be used to create new instances of schema derived classes.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 117, 66, 105 })]
        public ObjectFactory()
        {
        }

        /**
         * Create an instance of {@link JAXBElement }{@code <}{@link GetValidationPropertiesRequestType }{@code >}}
         * 
         */
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetValidationPropertiesRequest" })]
        [LineNumberTable(1035)]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesRequestType;>;")]
        public virtual JAXBElement createGetValidationPropertiesRequest(GetValidationPropertiesRequestType value)
        {
            // The third argument is the scope. Null marks the element as global, declared at the
            // top level of the schema rather than local to one enclosing type. A non-null scope
            // would bind the name only inside that type.
            return new JAXBElement(_GetValidationPropertiesRequest_QNAME, (Class)ClassLiteral<GetValidationPropertiesRequestType>.Value, null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a PutRidsInProcessRequestType.
        /// </summary>
        /// <param name="value">The PutRidsInProcessRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1217)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutRidsInProcessRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessRequestType;>;")]
        public virtual JAXBElement createPutRidsInProcessRequest(PutRidsInProcessRequestType value)
        {
            // Of this type, only the request side has a wrapper at this point in the class. The
            // response wrapper appears further down and uses its own QName, so the two names are
            // never interchangeable.
            return new JAXBElement(_PutRidsInProcessRequest_QNAME, (Class)(object)ClassLiteral<PutRidsInProcessRequestType>.Value, (Class)null, value);
        }
        /// <summary>
        /// Creates a new JAXBElement instance for a ListRidsInProcessRequestType.
        /// </summary>
        /// <param name="value">The ListRidsInProcessRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1243)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsInProcessRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessRequestType;>;")]
        public virtual JAXBElement createListRidsInProcessRequest(ListRidsInProcessRequestType value)
        {
            // Same construction as the other wrappers. A new JAXBElement is made on every call, so
            // callers can change its value without affecting other elements.
            return new JAXBElement(_ListRidsInProcessRequest_QNAME, (Class)(object)ClassLiteral<ListRidsInProcessRequestType>.Value, (Class)null, value);
        }
        /// <summary>
        /// Creates a new JAXBElement instance for a PutVisionForPatientRequestType.
        /// </summary>
        /// <param name="value">The PutVisionForPatientRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1347)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPatientRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientRequestType;>;")]
        public virtual JAXBElement createPutVisionForPatientRequest(PutVisionForPatientRequestType value)
        {
            // The patient variant has a QName separate from the prescriber variant. The two vision
            // requests serialize under different element names even where their contents look
            // alike.
            return new JAXBElement(_PutVisionForPatientRequest_QNAME, (Class)(object)ClassLiteral<PutVisionForPatientRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetPrescriptionForExecutorRequestType.
        /// </summary>
        /// <param name="value">The GetPrescriptionForExecutorRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionForExecutorRequest" })]
        [LineNumberTable(1061)]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorRequestType;>;")]
        public virtual JAXBElement createGetPrescriptionForExecutorRequest(GetPrescriptionForExecutorRequestType value)
        {
            // Like every wrapper here, the element's class argument is the concrete request type.
            // Passing a subclass instance as value is allowed, and JAXB may then write xsi:type on
            // that element.
            return new JAXBElement(_GetPrescriptionForExecutorRequest_QNAME, (Class)(object)ClassLiteral<GetPrescriptionForExecutorRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Create an instance of {@link UploadFileRequestType }
        /// 
        /// @return
        ///     the new instance of {@link UploadFileRequestType }
        /// </summary>
        [LineNumberTable(108)]
        public virtual UploadFileRequestType createUploadFileRequestType()
        {
            // Each call returns a new, unshared instance with every field at its default. Callers
            // fill it in before wrapping it with the matching element method.
            return new UploadFileRequestType();
        }

        /// <summary>
        /// Create an instance of {@link UploadFileResponseType }
        /// 
        /// @return
        ///     the new instance of {@link UploadFileResponseType }
        /// </summary>
        [LineNumberTable(116)]
        public virtual UploadFileResponseType createUploadFileResponseType()
        {
            return new UploadFileResponseType();
        }

        /// <summary>
        /// Create an instance of {@link CreatePrescriptionRequestType }
        /// 
        /// @return
        ///     the new instance of {@link CreatePrescriptionRequestType }
        /// </summary>
        [LineNumberTable(124)]
        public virtual CreatePrescriptionRequestType createCreatePrescriptionRequestType()
        {
            return new CreatePrescriptionRequestType();
        }

        /// <summary>
        /// Create an instance of {@link CreatePrescriptionResponseType }
        /// 
        /// @return
        ///     the new instance of {@link CreatePrescriptionResponseType }
        /// </summary>
        [LineNumberTable(132)]
        public virtual CreatePrescriptionResponseType createCreatePrescriptionResponseType()
        {
            return new CreatePrescriptionResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListPrescriptionsRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListPrescriptionsRequestType }
        /// </summary>
        [LineNumberTable(140)]
        public virtual ListPrescriptionsRequestType createListPrescriptionsRequestType()
        {
            return new ListPrescriptionsRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListPrescriptionsResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListPrescriptionsResponseType }
        /// </summary>
        [LineNumberTable(148)]
        public virtual ListPrescriptionsResponseType createListPrescriptionsResponseType()
        {
            return new ListPrescriptionsResponseType();
        }

        /// <summary>
        /// Create an instance of {@link SendNotificationRequestType }
        /// 
        /// @return
        ///     the new instance of {@link SendNotificationRequestType }
        /// </summary>
        [LineNumberTable(156)]
        public virtual SendNotificationRequestType createSendNotificationRequestType()
        {
            return new SendNotificationRequestType();
        }

        /// <summary>
        /// Create an instance of {@link SendNotificationResponseType }
        /// 
        /// @return
        ///     the new instance of {@link SendNotificationResponseType }
        /// </summary>
        [LineNumberTable(164)]
        public virtual SendNotificationResponseType createSendNotificationResponseType()
        {
            return new SendNotificationResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListFeedbacksRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListFeedbacksRequestType }
        /// </summary>
        [LineNumberTable(172)]
        public virtual ListFeedbacksRequestType createListFeedbacksRequestType()
        {
            return new ListFeedbacksRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListFeedbacksResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListFeedbacksResponseType }
        /// </summary>
        [LineNumberTable(180)]
        public virtual ListFeedbacksResponseType createListFeedbacksResponseType()
        {
            return new ListFeedbacksResponseType();
        }

        /// <summary>
        /// Create an instance of {@link RevokePrescriptionRequestType }
        /// 
        /// @return
        ///     the new instance of {@link RevokePrescriptionRequestType }
        /// </summary>
        [LineNumberTable(188)]
        public virtual RevokePrescriptionRequestType createRevokePrescriptionRequestType()
        {
            return new RevokePrescriptionRequestType();
        }

        /// <summary>
        /// Create an instance of {@link RevokePrescriptionResponseType }
        /// 
        /// @return
        ///     the new instance of {@link RevokePrescriptionResponseType }
        /// </summary>
        [LineNumberTable(196)]
        public virtual RevokePrescriptionResponseType createRevokePrescriptionResponseType()
        {
            return new RevokePrescriptionResponseType();
        }

        /// <summary>
        /// Create an instance of {@link PutFeedbackFlagRequestType }
        /// 
        /// @return
        ///     the new instance of {@link PutFeedbackFlagRequestType }
        /// </summary>
        [LineNumberTable(204)]
        public virtual PutFeedbackFlagRequestType createPutFeedbackFlagRequestType()
        {
            return new PutFeedbackFlagRequestType();
        }

        /// <summary>
        /// Create an instance of {@link PutFeedbackFlagResponseType }
        /// 
        /// @return
        ///     the new instance of {@link PutFeedbackFlagResponseType }
        /// </summary>
        [LineNumberTable(212)]
        public virtual PutFeedbackFlagResponseType createPutFeedbackFlagResponseType()
        {
            return new PutFeedbackFlagResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetPrescriptionRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetPrescriptionRequestType }
        /// </summary>
        [LineNumberTable(220)]
        public virtual GetPrescriptionRequestType createGetPrescriptionRequestType()
        {
            return new GetPrescriptionRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetPrescriptionResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetPrescriptionResponseType }
        /// </summary>
        [LineNumberTable(228)]
        public virtual GetPrescriptionResponseType createGetPrescriptionResponseType()
        {
            return new GetPrescriptionResponseType();
        }

        /// <summary>
        /// Create an instance of {@link PutVisionForPrescriberRequestType }
        /// 
        /// @return
        ///     the new instance of {@link PutVisionForPrescriberRequestType }
        /// </summary>
        [LineNumberTable(236)]
        public virtual PutVisionForPrescriberRequestType createPutVisionForPrescriberRequestType()
        {
            return new PutVisionForPrescriberRequestType();
        }

        /// <summary>
        /// Create an instance of {@link PutVisionForPrescriberResponseType }
        /// 
        /// @return
        ///     the new instance of {@link PutVisionForPrescriberResponseType }
        /// </summary>
        [LineNumberTable(244)]
        public virtual PutVisionForPrescriberResponseType createPutVisionForPrescriberResponseType()
        {
            return new PutVisionForPrescriberResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetPrescriptionStatusRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetPrescriptionStatusRequestType }
        /// </summary>
        [LineNumberTable(252)]
        public virtual GetPrescriptionStatusRequestType createGetPrescriptionStatusRequestType()
        {
            return new GetPrescriptionStatusRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetPrescriptionStatusResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetPrescriptionStatusResponseType }
        /// </summary>
        [LineNumberTable(260)]
        public virtual GetPrescriptionStatusResponseType createGetPrescriptionStatusResponseType()
        {
            return new GetPrescriptionStatusResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListRidsHistoryRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListRidsHistoryRequestType }
        /// </summary>
        [LineNumberTable(268)]
        public virtual ListRidsHistoryRequestType createListRidsHistoryRequestType()
        {
            return new ListRidsHistoryRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListRidsHistoryResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListRidsHistoryResponseType }
        /// </summary>
        [LineNumberTable(276)]
        public virtual ListRidsHistoryResponseType createListRidsHistoryResponseType()
        {
            return new ListRidsHistoryResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListOpenPrescriptionsRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListOpenPrescriptionsRequestType }
        /// </summary>
        [LineNumberTable(284)]
        public virtual ListOpenPrescriptionsRequestType createListOpenPrescriptionsRequestType()
        {
            return new ListOpenPrescriptionsRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListOpenPrescriptionsResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListOpenPrescriptionsResponseType }
        /// </summary>
        [LineNumberTable(292)]
        public virtual ListOpenPrescriptionsResponseType createListOpenPrescriptionsResponseType()
        {
            return new ListOpenPrescriptionsResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListOpenRidsRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListOpenRidsRequestType }
        /// </summary>
        [LineNumberTable(300)]
        public virtual ListOpenRidsRequestType createListOpenRidsRequestType()
        {
            return new ListOpenRidsRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListOpenRidsResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListOpenRidsResponseType }
        /// </summary>
        [LineNumberTable(308)]
        public virtual ListOpenRidsResponseType createListOpenRidsResponseType()
        {
            return new ListOpenRidsResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetValidationPropertiesRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetValidationPropertiesRequestType }
        /// </summary>
        [LineNumberTable(316)]
        public virtual GetValidationPropertiesRequestType createGetValidationPropertiesRequestType()
        {
            return new GetValidationPropertiesRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetValidationPropertiesResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetValidationPropertiesResponseType }
        /// </summary>
        [LineNumberTable(324)]
        public virtual GetValidationPropertiesResponseType createGetValidationPropertiesResponseType()
        {
            return new GetValidationPropertiesResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetPrescriptionForExecutorRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetPrescriptionForExecutorRequestType }
        /// </summary>
        [LineNumberTable(332)]
        public virtual GetPrescriptionForExecutorRequestType createGetPrescriptionForExecutorRequestType()
        {
            return new GetPrescriptionForExecutorRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetPrescriptionForExecutorResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetPrescriptionForExecutorResponseType }
        /// </summary>
        [LineNumberTable(340)]
        public virtual GetPrescriptionForExecutorResponseType createGetPrescriptionForExecutorResponseType()
        {
            return new GetPrescriptionForExecutorResponseType();
        }

        /// <summary>
        /// Create an instance of {@link CreateFeedbackRequestType }
        /// 
        /// @return
        ///     the new instance of {@link CreateFeedbackRequestType }
        /// </summary>
        [LineNumberTable(348)]
        public virtual CreateFeedbackRequestType createCreateFeedbackRequestType()
        {
            return new CreateFeedbackRequestType();
        }

        /// <summary>
        /// Create an instance of {@link CreateFeedbackResponseType }
        /// 
        /// @return
        ///     the new instance of {@link CreateFeedbackResponseType }
        /// </summary>
        [LineNumberTable(356)]
        public virtual CreateFeedbackResponseType createCreateFeedbackResponseType()
        {
            return new CreateFeedbackResponseType();
        }

        /// <summary>
        /// Create an instance of {@link MarkAsDeliveredRequestType }
        /// 
        /// @return
        ///     the new instance of {@link MarkAsDeliveredRequestType }
        /// </summary>
        [LineNumberTable(364)]
        public virtual MarkAsDeliveredRequestType createMarkAsDeliveredRequestType()
        {
            return new MarkAsDeliveredRequestType();
        }

        /// <summary>
        /// Create an instance of {@link MarkAsDeliveredResponseType }
        /// 
        /// @return
        ///     the new instance of {@link MarkAsDeliveredResponseType }
        /// </summary>
        [LineNumberTable(372)]
        public virtual MarkAsDeliveredResponseType createMarkAsDeliveredResponseType()
        {
            return new MarkAsDeliveredResponseType();
        }

        /// <summary>
        /// Create an instance of {@link MarkAsArchivedRequestType }
        /// 
        /// @return
        ///     the new instance of {@link MarkAsArchivedRequestType }
        /// </summary>
        [LineNumberTable(380)]
        public virtual MarkAsArchivedRequestType createMarkAsArchivedRequestType()
        {
            return new MarkAsArchivedRequestType();
        }

        /// <summary>
        /// Create an instance of {@link MarkAsArchivedResponseType }
        /// 
        /// @return
        ///     the new instance of {@link MarkAsArchivedResponseType }
        /// </summary>
        [LineNumberTable(388)]
        public virtual MarkAsArchivedResponseType createMarkAsArchivedResponseType()
        {
            return new MarkAsArchivedResponseType();
        }

        /// <summary>
        /// Create an instance of {@link MarkAsUnDeliveredRequestType }
        /// 
        /// @return
        ///     the new instance of {@link MarkAsUnDeliveredRequestType }
        /// </summary>
        [LineNumberTable(396)]
        public virtual MarkAsUnDeliveredRequestType createMarkAsUnDeliveredRequestType()
        {
            return new MarkAsUnDeliveredRequestType();
        }

        /// <summary>
        /// Create an instance of {@link MarkAsUnDeliveredResponseType }
        /// 
        /// @return
        ///     the new instance of {@link MarkAsUnDeliveredResponseType }
        /// </summary>
        [LineNumberTable(404)]
        public virtual MarkAsUnDeliveredResponseType createMarkAsUnDeliveredResponseType()
        {
            return new MarkAsUnDeliveredResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListNotificationsRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListNotificationsRequestType }
        /// </summary>
        [LineNumberTable(412)]
        public virtual ListNotificationsRequestType createListNotificationsRequestType()
        {
            return new ListNotificationsRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListNotificationsResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListNotificationsResponseType }
        /// </summary>
        [LineNumberTable(420)]
        public virtual ListNotificationsResponseType createListNotificationsResponseType()
        {
            return new ListNotificationsResponseType();
        }

        /// <summary>
        /// Create an instance of {@link PutRidsInProcessRequestType }
        /// 
        /// @return
        ///     the new instance of {@link PutRidsInProcessRequestType }
        /// </summary>
        [LineNumberTable(428)]
        public virtual PutRidsInProcessRequestType createPutRidsInProcessRequestType()
        {
            return new PutRidsInProcessRequestType();
        }

        /// <summary>
        /// Create an instance of {@link PutRidsInProcessResponseType }
        /// 
        /// @return
        ///     the new instance of {@link PutRidsInProcessResponseType }
        /// </summary>
        [LineNumberTable(436)]
        public virtual PutRidsInProcessResponseType createPutRidsInProcessResponseType()
        {
            return new PutRidsInProcessResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListRidsInProcessRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListRidsInProcessRequestType }
        /// </summary>
        [LineNumberTable(444)]
        public virtual ListRidsInProcessRequestType createListRidsInProcessRequestType()
        {
            return new ListRidsInProcessRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListRidsInProcessResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListRidsInProcessResponseType }
        /// </summary>
        [LineNumberTable(452)]
        public virtual ListRidsInProcessResponseType createListRidsInProcessResponseType()
        {
            return new ListRidsInProcessResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListReservationsRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListReservationsRequestType }
        /// </summary>
        [LineNumberTable(460)]
        public virtual ListReservationsRequestType createListReservationsRequestType()
        {
            return new ListReservationsRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListReservationsResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListReservationsResponseType }
        /// </summary>
        [LineNumberTable(468)]
        public virtual ListReservationsResponseType createListReservationsResponseType()
        {
            return new ListReservationsResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListMandatesRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListMandatesRequestType }
        /// </summary>
        [LineNumberTable(476)]
        public virtual ListMandatesRequestType createListMandatesRequestType()
        {
            return new ListMandatesRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListMandatesResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListMandatesResponseType }
        /// </summary>
        [LineNumberTable(484)]
        public virtual ListMandatesResponseType createListMandatesResponseType()
        {
            return new ListMandatesResponseType();
        }

        /// <summary>
        /// Create an instance of {@link CreateReservationRequestType }
        /// 
        /// @return
        ///     the new instance of {@link CreateReservationRequestType }
        /// </summary>
        [LineNumberTable(492)]
        public virtual CreateReservationRequestType createCreateReservationRequestType()
        {
            return new CreateReservationRequestType();
        }

        /// <summary>
        /// Create an instance of {@link CreateReservationResponseType }
        /// 
        /// @return
        ///     the new instance of {@link CreateReservationResponseType }
        /// </summary>
        [LineNumberTable(500)]
        public virtual CreateReservationResponseType createCreateReservationResponseType()
        {
            return new CreateReservationResponseType();
        }

        /// <summary>
        /// Create an instance of {@link PutVisionForPatientRequestType }
        /// 
        /// @return
        ///     the new instance of {@link PutVisionForPatientRequestType }
        /// </summary>
        [LineNumberTable(508)]
        public virtual PutVisionForPatientRequestType createPutVisionForPatientRequestType()
        {
            return new PutVisionForPatientRequestType();
        }

        /// <summary>
        /// Create an instance of {@link PutVisionForPatientResponseType }
        /// 
        /// @return
        ///     the new instance of {@link PutVisionForPatientResponseType }
        /// </summary>
        [LineNumberTable(516)]
        public virtual PutVisionForPatientResponseType createPutVisionForPatientResponseType()
        {
            return new PutVisionForPatientResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetVisionRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetVisionRequestType }
        /// </summary>
        [LineNumberTable(524)]
        public virtual GetVisionRequestType createGetVisionRequestType()
        {
            return new GetVisionRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetVisionResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetVisionResponseType }
        /// </summary>
        [LineNumberTable(532)]
        public virtual GetVisionResponseType createGetVisionResponseType()
        {
            return new GetVisionResponseType();
        }

        /// <summary>
        /// Create an instance of {@link ListRelationsRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListRelationsRequestType }
        /// </summary>
        [LineNumberTable(540)]
        public virtual ListRelationsRequestType createListRelationsRequestType()
        {
            return new ListRelationsRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListRelationsResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListRelationsResponseType }
        /// </summary>
        [LineNumberTable(548)]
        public virtual ListRelationsResponseType createListRelationsResponseType()
        {
            return new ListRelationsResponseType();
        }

        /// <summary>
        /// Create an instance of {@link CreateRelationRequestType }
        /// 
        /// @return
        ///     the new instance of {@link CreateRelationRequestType }
        /// </summary>
        [LineNumberTable(556)]
        public virtual CreateRelationRequestType createCreateRelationRequestType()
        {
            return new CreateRelationRequestType();
        }

        /// <summary>
        /// Create an instance of {@link CreateRelationResponseType }
        /// 
        /// @return
        ///     the new instance of {@link CreateRelationResponseType }
        /// </summary>
        [LineNumberTable(564)]
        public virtual CreateRelationResponseType createCreateRelationResponseType()
        {
            return new CreateRelationResponseType();
        }

        /// <summary>
        /// Create an instance of {@link RevokeRelationRequestType }
        /// 
        /// @return
        ///     the new instance of {@link RevokeRelationRequestType }
        /// </summary>
        [LineNumberTable(572)]
        public virtual RevokeRelationRequestType createRevokeRelationRequestType()
        {
            return new RevokeRelationRequestType();
        }

        /// <summary>
        /// Create an instance of {@link RevokeRelationResponseType }
        /// 
        /// @return
        ///     the new instance of {@link RevokeRelationResponseType }
        /// </summary>
        [LineNumberTable(580)]
        public virtual RevokeRelationResponseType createRevokeRelationResponseType()
        {
            return new RevokeRelationResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetExecutorProfileRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetExecutorProfileRequestType }
        /// </summary>
        [LineNumberTable(588)]
        public virtual GetExecutorProfileRequestType createGetExecutorProfileRequestType()
        {
            return new GetExecutorProfileRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetExecutorProfileResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetExecutorProfileResponseType }
        /// </summary>
        [LineNumberTable(596)]
        public virtual GetExecutorProfileResponseType createGetExecutorProfileResponseType()
        {
            return new GetExecutorProfileResponseType();
        }

        /// <summary>
        /// Create an instance of {@link UpdateReservationRequestType }
        /// 
        /// @return
        ///     the new instance of {@link UpdateReservationRequestType }
        /// </summary>
        [LineNumberTable(604)]
        public virtual UpdateReservationRequestType createUpdateReservationRequestType()
        {
            return new UpdateReservationRequestType();
        }

        /// <summary>
        /// Create an instance of {@link UpdateReservationResponseType }
        /// 
        /// @return
        ///     the new instance of {@link UpdateReservationResponseType }
        /// </summary>
        [LineNumberTable(612)]
        public virtual UpdateReservationResponseType createUpdateReservationResponseType()
        {
            return new UpdateReservationResponseType();
        }

        /// <summary>
        /// Create an instance of {@link UpdateProfileRequestType }
        /// 
        /// @return
        ///     the new instance of {@link UpdateProfileRequestType }
        /// </summary>
        [LineNumberTable(620)]
        public virtual UpdateProfileRequestType createUpdateProfileRequestType()
        {
            return new UpdateProfileRequestType();
        }

        /// <summary>
        /// Create an instance of {@link UpdateProfileResponseType }
        /// 
        /// @return
        ///     the new instance of {@link UpdateProfileResponseType }
        /// </summary>
        [LineNumberTable(628)]
        public virtual UpdateProfileResponseType createUpdateProfileResponseType()
        {
            return new UpdateProfileResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetProfileRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetProfileRequestType }
        /// </summary>
        [LineNumberTable(636)]
        public virtual GetProfileRequestType createGetProfileRequestType()
        {
            return new GetProfileRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetProfileResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetProfileResponseType }
        /// </summary>
        [LineNumberTable(644)]
        public virtual GetProfileResponseType createGetProfileResponseType()
        {
            return new GetProfileResponseType();
        }

        /// <summary>
        /// Create an instance of {@link RequestType }
        /// 
        /// @return
        ///     the new instance of {@link RequestType }
        /// </summary>
        [LineNumberTable(652)]
        public virtual RequestType createRequestType()
        {
            // RequestType has an instance creator but no element wrapper or QName in this factory.
            // It cannot be written as a root element through this class.
            return new RequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListPrescriptionHistoryRequestType }
        /// 
        /// @return
        ///     the new instance of {@link ListPrescriptionHistoryRequestType }
        /// </summary>
        [LineNumberTable(660)]
        public virtual ListPrescriptionHistoryRequestType createListPrescriptionHistoryRequestType()
        {
            // The history request and response types have no matching element declaration here.
            // They are only reachable as content nested inside other elements, or through an
            // element name defined elsewhere.
            return new ListPrescriptionHistoryRequestType();
        }

        /// <summary>
        /// Create an instance of {@link ListPrescriptionHistoryResponseType }
        /// 
        /// @return
        ///     the new instance of {@link ListPrescriptionHistoryResponseType }
        /// </summary>
        [LineNumberTable(668)]
        public virtual ListPrescriptionHistoryResponseType createListPrescriptionHistoryResponseType()
        {
            return new ListPrescriptionHistoryResponseType();
        }

        /// <summary>
        /// Create an instance of {@link GetOpenPrescriptionListRequestType }
        /// 
        /// @return
        ///     the new instance of {@link GetOpenPrescriptionListRequestType }
        /// </summary>
        [LineNumberTable(676)]
        public virtual GetOpenPrescriptionListRequestType createGetOpenPrescriptionListRequestType()
        {
            // Like the history types, the open-prescription-list types get instance creators only.
            // No QName in this factory covers them.
            return new GetOpenPrescriptionListRequestType();
        }

        /// <summary>
        /// Create an instance of {@link GetOpenPrescriptionListResponseType }
        /// 
        /// @return
        ///     the new instance of {@link GetOpenPrescriptionListResponseType }
        /// </summary>
        [LineNumberTable(684)]
        public virtual GetOpenPrescriptionListResponseType createGetOpenPrescriptionListResponseType()
        {
            return new GetOpenPrescriptionListResponseType();
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a UploadFileRequestType.
        /// </summary>
        /// <param name="value">The UploadFileRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(697)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UploadFileRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileRequestType;>;")]
        public virtual JAXBElement createUploadFileRequest(UploadFileRequestType value)
        {
            // The XmlElementDecl on this method is how JAXB learns the element name for this type.
            // Removing the method, or renaming it without keeping the attribute, removes the root
            // element from the context.
            return new JAXBElement(_UploadFileRequest_QNAME, (Class)(object)ClassLiteral<UploadFileRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a UploadFileResponseType.
        /// </summary>
        /// <param name="value">The UploadFileResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(710)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UploadFileResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UploadFileResponseType;>;")]
        public virtual JAXBElement createUploadFileResponse(UploadFileResponseType value)
        {
            // Responses are wrapped the same way as requests. The only difference is the QName,
            // which is what separates the two on the wire.
            return new JAXBElement(_UploadFileResponse_QNAME, (Class)(object)ClassLiteral<UploadFileResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreatePrescriptionRequestType.
        /// </summary>
        /// <param name="value">The CreatePrescriptionRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(723)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreatePrescriptionRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionRequestType;>;")]
        public virtual JAXBElement createCreatePrescriptionRequest(CreatePrescriptionRequestType value)
        {
            return new JAXBElement(_CreatePrescriptionRequest_QNAME, (Class)(object)ClassLiteral<CreatePrescriptionRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreatePrescriptionResponseType.
        /// </summary>
        /// <param name="value">The CreatePrescriptionResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(736)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreatePrescriptionResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreatePrescriptionResponseType;>;")]
        public virtual JAXBElement createCreatePrescriptionResponse(CreatePrescriptionResponseType value)
        {
            return new JAXBElement(_CreatePrescriptionResponse_QNAME, (Class)(object)ClassLiteral<CreatePrescriptionResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListPrescriptionsRequestType.
        /// </summary>
        /// <param name="value">The ListPrescriptionsRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(749)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListPrescriptionsRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsRequestType;>;")]
        public virtual JAXBElement createListPrescriptionsRequest(ListPrescriptionsRequestType value)
        {
            return new JAXBElement(_ListPrescriptionsRequest_QNAME, (Class)(object)ClassLiteral<ListPrescriptionsRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListPrescriptionsResponseType.
        /// </summary>
        /// <param name="value">The ListPrescriptionsResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(762)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListPrescriptionsResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListPrescriptionsResponseType;>;")]
        public virtual JAXBElement createListPrescriptionsResponse(ListPrescriptionsResponseType value)
        {
            return new JAXBElement(_ListPrescriptionsResponse_QNAME, (Class)(object)ClassLiteral<ListPrescriptionsResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a SendNotificationRequestType.
        /// </summary>
        /// <param name="value">The SendNotificationRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(775)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "SendNotificationRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationRequestType;>;")]
        public virtual JAXBElement createSendNotificationRequest(SendNotificationRequestType value)
        {
            return new JAXBElement(_SendNotificationRequest_QNAME, (Class)(object)ClassLiteral<SendNotificationRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a SendNotificationResponseType.
        /// </summary>
        /// <param name="value">The SendNotificationResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(788)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "SendNotificationResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/SendNotificationResponseType;>;")]
        public virtual JAXBElement createSendNotificationResponse(SendNotificationResponseType value)
        {
            return new JAXBElement(_SendNotificationResponse_QNAME, (Class)(object)ClassLiteral<SendNotificationResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListFeedbacksRequestType.
        /// </summary>
        /// <param name="value">The ListFeedbacksRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(801)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListFeedbacksRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksRequestType;>;")]
        public virtual JAXBElement createListFeedbacksRequest(ListFeedbacksRequestType value)
        {
            return new JAXBElement(_ListFeedbacksRequest_QNAME, (Class)(object)ClassLiteral<ListFeedbacksRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListFeedbacksResponseType.
        /// </summary>
        /// <param name="value">The ListFeedbacksResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(814)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListFeedbacksResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListFeedbacksResponseType;>;")]
        public virtual JAXBElement createListFeedbacksResponse(ListFeedbacksResponseType value)
        {
            return new JAXBElement(_ListFeedbacksResponse_QNAME, (Class)(object)ClassLiteral<ListFeedbacksResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a RevokePrescriptionRequestType.
        /// </summary>
        /// <param name="value">The RevokePrescriptionRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(827)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokePrescriptionRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionRequestType;>;")]
        public virtual JAXBElement createRevokePrescriptionRequest(RevokePrescriptionRequestType value)
        {
            return new JAXBElement(_RevokePrescriptionRequest_QNAME, (Class)(object)ClassLiteral<RevokePrescriptionRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a RevokePrescriptionResponseType.
        /// </summary>
        /// <param name="value">The RevokePrescriptionResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(840)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokePrescriptionResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokePrescriptionResponseType;>;")]
        public virtual JAXBElement createRevokePrescriptionResponse(RevokePrescriptionResponseType value)
        {
            return new JAXBElement(_RevokePrescriptionResponse_QNAME, (Class)(object)ClassLiteral<RevokePrescriptionResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a PutFeedbackFlagRequestType.
        /// </summary>
        /// <param name="value">The PutFeedbackFlagRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(853)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutFeedbackFlagRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagRequestType;>;")]
        public virtual JAXBElement createPutFeedbackFlagRequest(PutFeedbackFlagRequestType value)
        {
            return new JAXBElement(_PutFeedbackFlagRequest_QNAME, (Class)(object)ClassLiteral<PutFeedbackFlagRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a PutFeedbackFlagResponseType.
        /// </summary>
        /// <param name="value">The PutFeedbackFlagResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(866)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutFeedbackFlagResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutFeedbackFlagResponseType;>;")]
        public virtual JAXBElement createPutFeedbackFlagResponse(PutFeedbackFlagResponseType value)
        {
            return new JAXBElement(_PutFeedbackFlagResponse_QNAME, (Class)(object)ClassLiteral<PutFeedbackFlagResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetPrescriptionRequestType.
        /// </summary>
        /// <param name="value">The GetPrescriptionRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(879)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionRequestType;>;")]
        public virtual JAXBElement createGetPrescriptionRequest(GetPrescriptionRequestType value)
        {
            return new JAXBElement(_GetPrescriptionRequest_QNAME, (Class)(object)ClassLiteral<GetPrescriptionRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetPrescriptionResponseType.
        /// </summary>
        /// <param name="value">The GetPrescriptionResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(892)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionResponseType;>;")]
        public virtual JAXBElement createGetPrescriptionResponse(GetPrescriptionResponseType value)
        {
            return new JAXBElement(_GetPrescriptionResponse_QNAME, (Class)(object)ClassLiteral<GetPrescriptionResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a PutVisionForPrescriberRequestType.
        /// </summary>
        /// <param name="value">The PutVisionForPrescriberRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(905)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPrescriberRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberRequestType;>;")]
        public virtual JAXBElement createPutVisionForPrescriberRequest(PutVisionForPrescriberRequestType value)
        {
            return new JAXBElement(_PutVisionForPrescriberRequest_QNAME, (Class)(object)ClassLiteral<PutVisionForPrescriberRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a PutVisionForPrescriberResponseType.
        /// </summary>
        /// <param name="value">The PutVisionForPrescriberResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(918)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPrescriberResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPrescriberResponseType;>;")]
        public virtual JAXBElement createPutVisionForPrescriberResponse(PutVisionForPrescriberResponseType value)
        {
            return new JAXBElement(_PutVisionForPrescriberResponse_QNAME, (Class)(object)ClassLiteral<PutVisionForPrescriberResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetPrescriptionStatusRequestType.
        /// </summary>
        /// <param name="value">The GetPrescriptionStatusRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(931)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionStatusRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusRequestType;>;")]
        public virtual JAXBElement createGetPrescriptionStatusRequest(GetPrescriptionStatusRequestType value)
        {
            return new JAXBElement(_GetPrescriptionStatusRequest_QNAME, (Class)(object)ClassLiteral<GetPrescriptionStatusRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetPrescriptionStatusResponseType.
        /// </summary>
        /// <param name="value">The GetPrescriptionStatusResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(944)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionStatusResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionStatusResponseType;>;")]
        public virtual JAXBElement createGetPrescriptionStatusResponse(GetPrescriptionStatusResponseType value)
        {
            return new JAXBElement(_GetPrescriptionStatusResponse_QNAME, (Class)(object)ClassLiteral<GetPrescriptionStatusResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListRidsHistoryRequestType.
        /// </summary>
        /// <param name="value">The ListRidsHistoryRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(957)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsHistoryRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryRequestType;>;")]
        public virtual JAXBElement createListRidsHistoryRequest(ListRidsHistoryRequestType value)
        {
            return new JAXBElement(_ListRidsHistoryRequest_QNAME, (Class)(object)ClassLiteral<ListRidsHistoryRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListRidsHistoryResponseType.
        /// </summary>
        /// <param name="value">The ListRidsHistoryResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(970)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsHistoryResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsHistoryResponseType;>;")]
        public virtual JAXBElement createListRidsHistoryResponse(ListRidsHistoryResponseType value)
        {
            return new JAXBElement(_ListRidsHistoryResponse_QNAME, (Class)(object)ClassLiteral<ListRidsHistoryResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListOpenPrescriptionsRequestType.
        /// </summary>
        /// <param name="value">The ListOpenPrescriptionsRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(983)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenPrescriptionsRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsRequestType;>;")]
        public virtual JAXBElement createListOpenPrescriptionsRequest(ListOpenPrescriptionsRequestType value)
        {
            return new JAXBElement(_ListOpenPrescriptionsRequest_QNAME, (Class)(object)ClassLiteral<ListOpenPrescriptionsRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListOpenPrescriptionsResponseType.
        /// </summary>
        /// <param name="value">The ListOpenPrescriptionsResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(996)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenPrescriptionsResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenPrescriptionsResponseType;>;")]
        public virtual JAXBElement createListOpenPrescriptionsResponse(ListOpenPrescriptionsResponseType value)
        {
            return new JAXBElement(_ListOpenPrescriptionsResponse_QNAME, (Class)(object)ClassLiteral<ListOpenPrescriptionsResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListOpenRidsRequestType.
        /// </summary>
        /// <param name="value">The ListOpenRidsRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1009)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenRidsRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsRequestType;>;")]
        public virtual JAXBElement createListOpenRidsRequest(ListOpenRidsRequestType value)
        {
            return new JAXBElement(_ListOpenRidsRequest_QNAME, (Class)(object)ClassLiteral<ListOpenRidsRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListOpenRidsResponseType.
        /// </summary>
        /// <param name="value">The ListOpenRidsResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1022)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListOpenRidsResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListOpenRidsResponseType;>;")]
        public virtual JAXBElement createListOpenRidsResponse(ListOpenRidsResponseType value)
        {
            return new JAXBElement(_ListOpenRidsResponse_QNAME, (Class)(object)ClassLiteral<ListOpenRidsResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetValidationPropertiesResponseType.
        /// </summary>
        /// <param name="value">The GetValidationPropertiesResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1048)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetValidationPropertiesResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetValidationPropertiesResponseType;>;")]
        public virtual JAXBElement createGetValidationPropertiesResponse(GetValidationPropertiesResponseType value)
        {
            // Both sides of this exchange, request and response, use GetValidationProperties
            // QNames. The request wrapper sits near the top of the class, away from this one, but
            // it is built the same way.
            return new JAXBElement(_GetValidationPropertiesResponse_QNAME, (Class)(object)ClassLiteral<GetValidationPropertiesResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetPrescriptionForExecutorResponseType.
        /// </summary>
        /// <param name="value">The GetPrescriptionForExecutorResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1074)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetPrescriptionForExecutorResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetPrescriptionForExecutorResponseType;>;")]
        public virtual JAXBElement createGetPrescriptionForExecutorResponse(GetPrescriptionForExecutorResponseType value)
        {
            // Same pattern as the other executor wrappers. The request half is declared near the
            // top of the class and uses its own QName.
            return new JAXBElement(_GetPrescriptionForExecutorResponse_QNAME, (Class)(object)ClassLiteral<GetPrescriptionForExecutorResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreateFeedbackRequestType.
        /// </summary>
        /// <param name="value">The CreateFeedbackRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1087)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateFeedbackRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackRequestType;>;")]
        public virtual JAXBElement createCreateFeedbackRequest(CreateFeedbackRequestType value)
        {
            return new JAXBElement(_CreateFeedbackRequest_QNAME, (Class)(object)ClassLiteral<CreateFeedbackRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreateFeedbackResponseType.
        /// </summary>
        /// <param name="value">The CreateFeedbackResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1100)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateFeedbackResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateFeedbackResponseType;>;")]
        public virtual JAXBElement createCreateFeedbackResponse(CreateFeedbackResponseType value)
        {
            return new JAXBElement(_CreateFeedbackResponse_QNAME, (Class)(object)ClassLiteral<CreateFeedbackResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a MarkAsDeliveredRequestType.
        /// </summary>
        /// <param name="value">The MarkAsDeliveredRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1113)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsDeliveredRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredRequestType;>;")]
        public virtual JAXBElement createMarkAsDeliveredRequest(MarkAsDeliveredRequestType value)
        {
            return new JAXBElement(_MarkAsDeliveredRequest_QNAME, (Class)(object)ClassLiteral<MarkAsDeliveredRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a MarkAsDeliveredResponseType.
        /// </summary>
        /// <param name="value">The MarkAsDeliveredResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1126)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsDeliveredResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsDeliveredResponseType;>;")]
        public virtual JAXBElement createMarkAsDeliveredResponse(MarkAsDeliveredResponseType value)
        {
            return new JAXBElement(_MarkAsDeliveredResponse_QNAME, (Class)(object)ClassLiteral<MarkAsDeliveredResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a MarkAsArchivedRequestType.
        /// </summary>
        /// <param name="value">The MarkAsArchivedRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1139)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsArchivedRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedRequestType;>;")]
        public virtual JAXBElement createMarkAsArchivedRequest(MarkAsArchivedRequestType value)
        {
            return new JAXBElement(_MarkAsArchivedRequest_QNAME, (Class)(object)ClassLiteral<MarkAsArchivedRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a MarkAsArchivedResponseType.
        /// </summary>
        /// <param name="value">The MarkAsArchivedResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1152)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsArchivedResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsArchivedResponseType;>;")]
        public virtual JAXBElement createMarkAsArchivedResponse(MarkAsArchivedResponseType value)
        {
            return new JAXBElement(_MarkAsArchivedResponse_QNAME, (Class)(object)ClassLiteral<MarkAsArchivedResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a MarkAsUnDeliveredRequestType.
        /// </summary>
        /// <param name="value">The MarkAsUnDeliveredRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1165)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsUnDeliveredRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredRequestType;>;")]
        public virtual JAXBElement createMarkAsUnDeliveredRequest(MarkAsUnDeliveredRequestType value)
        {
            return new JAXBElement(_MarkAsUnDeliveredRequest_QNAME, (Class)(object)ClassLiteral<MarkAsUnDeliveredRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a MarkAsUnDeliveredResponseType.
        /// </summary>
        /// <param name="value">The MarkAsUnDeliveredResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1178)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "MarkAsUnDeliveredResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/MarkAsUnDeliveredResponseType;>;")]
        public virtual JAXBElement createMarkAsUnDeliveredResponse(MarkAsUnDeliveredResponseType value)
        {
            return new JAXBElement(_MarkAsUnDeliveredResponse_QNAME, (Class)(object)ClassLiteral<MarkAsUnDeliveredResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListNotificationsRequestType.
        /// </summary>
        /// <param name="value">The ListNotificationsRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1191)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListNotificationsRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsRequestType;>;")]
        public virtual JAXBElement createListNotificationsRequest(ListNotificationsRequestType value)
        {
            return new JAXBElement(_ListNotificationsRequest_QNAME, (Class)(object)ClassLiteral<ListNotificationsRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListNotificationsResponseType.
        /// </summary>
        /// <param name="value">The ListNotificationsResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1204)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListNotificationsResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListNotificationsResponseType;>;")]
        public virtual JAXBElement createListNotificationsResponse(ListNotificationsResponseType value)
        {
            return new JAXBElement(_ListNotificationsResponse_QNAME, (Class)(object)ClassLiteral<ListNotificationsResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a PutRidsInProcessResponseType.
        /// </summary>
        /// <param name="value">The PutRidsInProcessResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1230)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutRidsInProcessResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutRidsInProcessResponseType;>;")]
        public virtual JAXBElement createPutRidsInProcessResponse(PutRidsInProcessResponseType value)
        {
            // The request half of this pair is declared near the top of the class. Keep their
            // QNames in step when changing either one.
            return new JAXBElement(_PutRidsInProcessResponse_QNAME, (Class)(object)ClassLiteral<PutRidsInProcessResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListRidsInProcessResponseType.
        /// </summary>
        /// <param name="value">The ListRidsInProcessResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1256)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRidsInProcessResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRidsInProcessResponseType;>;")]
        public virtual JAXBElement createListRidsInProcessResponse(ListRidsInProcessResponseType value)
        {
            // The request half of this pair is declared near the top of the class. It uses the
            // ListRidsInProcessRequest QName, not this one.
            return new JAXBElement(_ListRidsInProcessResponse_QNAME, (Class)(object)ClassLiteral<ListRidsInProcessResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListReservationsRequestType.
        /// </summary>
        /// <param name="value">The ListReservationsRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1269)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListReservationsRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsRequestType;>;")]
        public virtual JAXBElement createListReservationsRequest(ListReservationsRequestType value)
        {
            return new JAXBElement(_ListReservationsRequest_QNAME, (Class)(object)ClassLiteral<ListReservationsRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListReservationsResponseType.
        /// </summary>
        /// <param name="value">The ListReservationsResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1282)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListReservationsResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListReservationsResponseType;>;")]
        public virtual JAXBElement createListReservationsResponse(ListReservationsResponseType value)
        {
            return new JAXBElement(_ListReservationsResponse_QNAME, (Class)(object)ClassLiteral<ListReservationsResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListMandatesRequestType.
        /// </summary>
        /// <param name="value">The ListMandatesRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1295)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListMandatesRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesRequestType;>;")]
        public virtual JAXBElement createListMandatesRequest(ListMandatesRequestType value)
        {
            return new JAXBElement(_ListMandatesRequest_QNAME, (Class)(object)ClassLiteral<ListMandatesRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListMandatesResponseType.
        /// </summary>
        /// <param name="value">The ListMandatesResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1308)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListMandatesResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListMandatesResponseType;>;")]
        public virtual JAXBElement createListMandatesResponse(ListMandatesResponseType value)
        {
            return new JAXBElement(_ListMandatesResponse_QNAME, (Class)(object)ClassLiteral<ListMandatesResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreateReservationRequestType.
        /// </summary>
        /// <param name="value">The CreateReservationRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1321)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateReservationRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationRequestType;>;")]
        public virtual JAXBElement createCreateReservationRequest(CreateReservationRequestType value)
        {
            return new JAXBElement(_CreateReservationRequest_QNAME, (Class)(object)ClassLiteral<CreateReservationRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreateReservationResponseType.
        /// </summary>
        /// <param name="value">The CreateReservationResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1334)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateReservationResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateReservationResponseType;>;")]
        public virtual JAXBElement createCreateReservationResponse(CreateReservationResponseType value)
        {
            return new JAXBElement(_CreateReservationResponse_QNAME, (Class)(object)ClassLiteral<CreateReservationResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a PutVisionForPatientResponseType.
        /// </summary>
        /// <param name="value">The PutVisionForPatientResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1360)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "PutVisionForPatientResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/PutVisionForPatientResponseType;>;")]
        public virtual JAXBElement createPutVisionForPatientResponse(PutVisionForPatientResponseType value)
        {
            // The request half is declared near the top of the class. Patient and prescriber
            // vision wrappers use separate QNames.
            return new JAXBElement(_PutVisionForPatientResponse_QNAME, (Class)(object)ClassLiteral<PutVisionForPatientResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetVisionRequestType.
        /// </summary>
        /// <param name="value">The GetVisionRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1373)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetVisionRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionRequestType;>;")]
        public virtual JAXBElement createGetVisionRequest(GetVisionRequestType value)
        {
            return new JAXBElement(_GetVisionRequest_QNAME, (Class)(object)ClassLiteral<GetVisionRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetVisionResponseType.
        /// </summary>
        /// <param name="value">The GetVisionResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1386)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetVisionResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetVisionResponseType;>;")]
        public virtual JAXBElement createGetVisionResponse(GetVisionResponseType value)
        {
            return new JAXBElement(_GetVisionResponse_QNAME, (Class)(object)ClassLiteral<GetVisionResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListRelationsRequestType.
        /// </summary>
        /// <param name="value">The ListRelationsRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1399)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRelationsRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsRequestType;>;")]
        public virtual JAXBElement createListRelationsRequest(ListRelationsRequestType value)
        {
            return new JAXBElement(_ListRelationsRequest_QNAME, (Class)(object)ClassLiteral<ListRelationsRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a ListRelationsResponseType.
        /// </summary>
        /// <param name="value">The ListRelationsResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1412)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "ListRelationsResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/ListRelationsResponseType;>;")]
        public virtual JAXBElement createListRelationsResponse(ListRelationsResponseType value)
        {
            return new JAXBElement(_ListRelationsResponse_QNAME, (Class)(object)ClassLiteral<ListRelationsResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreateRelationRequestType.
        /// </summary>
        /// <param name="value">The CreateRelationRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1425)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateRelationRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationRequestType;>;")]
        public virtual JAXBElement createCreateRelationRequest(CreateRelationRequestType value)
        {
            return new JAXBElement(_CreateRelationRequest_QNAME, (Class)(object)ClassLiteral<CreateRelationRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a CreateRelationResponseType.
        /// </summary>
        /// <param name="value">The CreateRelationResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1438)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "CreateRelationResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/CreateRelationResponseType;>;")]
        public virtual JAXBElement createCreateRelationResponse(CreateRelationResponseType value)
        {
            return new JAXBElement(_CreateRelationResponse_QNAME, (Class)(object)ClassLiteral<CreateRelationResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a RevokeRelationRequestType.
        /// </summary>
        /// <param name="value">The RevokeRelationRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1451)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokeRelationRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationRequestType;>;")]
        public virtual JAXBElement createRevokeRelationRequest(RevokeRelationRequestType value)
        {
            return new JAXBElement(_RevokeRelationRequest_QNAME, (Class)(object)ClassLiteral<RevokeRelationRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a RevokeRelationResponseType.
        /// </summary>
        /// <param name="value">The RevokeRelationResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1464)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "RevokeRelationResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/RevokeRelationResponseType;>;")]
        public virtual JAXBElement createRevokeRelationResponse(RevokeRelationResponseType value)
        {
            return new JAXBElement(_RevokeRelationResponse_QNAME, (Class)(object)ClassLiteral<RevokeRelationResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetExecutorProfileRequestType.
        /// </summary>
        /// <param name="value">The GetExecutorProfileRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1477)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetExecutorProfileRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileRequestType;>;")]
        public virtual JAXBElement createGetExecutorProfileRequest(GetExecutorProfileRequestType value)
        {
            return new JAXBElement(_GetExecutorProfileRequest_QNAME, (Class)(object)ClassLiteral<GetExecutorProfileRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetExecutorProfileResponseType.
        /// </summary>
        /// <param name="value">The GetExecutorProfileResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1490)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetExecutorProfileResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetExecutorProfileResponseType;>;")]
        public virtual JAXBElement createGetExecutorProfileResponse(GetExecutorProfileResponseType value)
        {
            return new JAXBElement(_GetExecutorProfileResponse_QNAME, (Class)(object)ClassLiteral<GetExecutorProfileResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a UpdateReservationRequestType.
        /// </summary>
        /// <param name="value">The UpdateReservationRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1503)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateReservationRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationRequestType;>;")]
        public virtual JAXBElement createUpdateReservationRequest(UpdateReservationRequestType value)
        {
            return new JAXBElement(_UpdateReservationRequest_QNAME, (Class)(object)ClassLiteral<UpdateReservationRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a UpdateReservationResponseType.
        /// </summary>
        /// <param name="value">The UpdateReservationResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1516)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateReservationResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateReservationResponseType;>;")]
        public virtual JAXBElement createUpdateReservationResponse(UpdateReservationResponseType value)
        {
            return new JAXBElement(_UpdateReservationResponse_QNAME, (Class)(object)ClassLiteral<UpdateReservationResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a UpdateProfileRequestType.
        /// </summary>
        /// <param name="value">The UpdateProfileRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1529)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateProfileRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileRequestType;>;")]
        public virtual JAXBElement createUpdateProfileRequest(UpdateProfileRequestType value)
        {
            return new JAXBElement(_UpdateProfileRequest_QNAME, (Class)(object)ClassLiteral<UpdateProfileRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a UpdateProfileResponseType.
        /// </summary>
        /// <param name="value">The UpdateProfileResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1542)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "UpdateProfileResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/UpdateProfileResponseType;>;")]
        public virtual JAXBElement createUpdateProfileResponse(UpdateProfileResponseType value)
        {
            return new JAXBElement(_UpdateProfileResponse_QNAME, (Class)(object)ClassLiteral<UpdateProfileResponseType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetProfileRequestType.
        /// </summary>
        /// <param name="value">The GetProfileRequestType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1555)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetProfileRequest" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileRequestType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileRequestType;>;")]
        public virtual JAXBElement createGetProfileRequest(GetProfileRequestType value)
        {
            return new JAXBElement(_GetProfileRequest_QNAME, (Class)(object)ClassLiteral<GetProfileRequestType>.Value, (Class)null, value);
        }

        /// <summary>
        /// Creates a new JAXBElement instance for a GetProfileResponseType.
        /// </summary>
        /// <param name="value">The GetProfileResponseType to use as the content of the JAXBElement.</param>
        /// <returns>A new JAXBElement instance.</returns>
        [LineNumberTable(1568)]
        [XmlElementDecl(new object[] { (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", "urn:be:belvilio:draratro:recipe:protocol:v4", "name", "GetProfileResponse" })]
        [Signature("(Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileResponseType;)Ljavax/xml/bind/JAXBElement<Lbe/belvilio/draratro/recipe/protocol/v4/GetProfileResponseType;>;")]
        public virtual JAXBElement createGetProfileResponse(GetProfileResponseType value)
        {
            return new JAXBElement(_GetProfileResponse_QNAME, (Class)(object)ClassLiteral<GetProfileResponseType>.Value, (Class)null, value);
        }

        [LineNumberTable(new byte[] { 159, 136, 162, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117 })]
        static ObjectFactory()
        {
            // Every element name below shares the one protocol namespace. Each local part must
            // match, character for character, the name in the XmlElementDecl attribute of the
            // create method that uses it. If they differ, JAXB registers one name while the
            // wrapper writes another, so elements built here would not match what the context
            // expects.
            _UploadFileRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UploadFileRequest");
            _UploadFileResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UploadFileResponse");
            _CreatePrescriptionRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreatePrescriptionRequest");
            _CreatePrescriptionResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreatePrescriptionResponse");
            _ListPrescriptionsRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListPrescriptionsRequest");
            _ListPrescriptionsResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListPrescriptionsResponse");
            _SendNotificationRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "SendNotificationRequest");
            _SendNotificationResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "SendNotificationResponse");
            _ListFeedbacksRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListFeedbacksRequest");
            _ListFeedbacksResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListFeedbacksResponse");
            _RevokePrescriptionRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokePrescriptionRequest");
            _RevokePrescriptionResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokePrescriptionResponse");
            _PutFeedbackFlagRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutFeedbackFlagRequest");
            _PutFeedbackFlagResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutFeedbackFlagResponse");
            _GetPrescriptionRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionRequest");
            _GetPrescriptionResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionResponse");
            _PutVisionForPrescriberRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPrescriberRequest");
            _PutVisionForPrescriberResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPrescriberResponse");
            _GetPrescriptionStatusRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionStatusRequest");
            _GetPrescriptionStatusResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionStatusResponse");
            _ListRidsHistoryRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsHistoryRequest");
            _ListRidsHistoryResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsHistoryResponse");
            _ListOpenPrescriptionsRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenPrescriptionsRequest");
            _ListOpenPrescriptionsResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenPrescriptionsResponse");
            _ListOpenRidsRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenRidsRequest");
            _ListOpenRidsResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListOpenRidsResponse");
            _GetValidationPropertiesRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetValidationPropertiesRequest");
            _GetValidationPropertiesResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetValidationPropertiesResponse");
            _GetPrescriptionForExecutorRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionForExecutorRequest");
            _GetPrescriptionForExecutorResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetPrescriptionForExecutorResponse");
            _CreateFeedbackRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateFeedbackRequest");
            _CreateFeedbackResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateFeedbackResponse");
            _MarkAsDeliveredRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsDeliveredRequest");
            _MarkAsDeliveredResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsDeliveredResponse");
            _MarkAsArchivedRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsArchivedRequest");
            _MarkAsArchivedResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsArchivedResponse");
            _MarkAsUnDeliveredRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsUnDeliveredRequest");
            _MarkAsUnDeliveredResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "MarkAsUnDeliveredResponse");
            _ListNotificationsRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListNotificationsRequest");
            _ListNotificationsResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListNotificationsResponse");
            _PutRidsInProcessRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutRidsInProcessRequest");
            _PutRidsInProcessResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutRidsInProcessResponse");
            _ListRidsInProcessRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsInProcessRequest");
            _ListRidsInProcessResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRidsInProcessResponse");
            _ListReservationsRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListReservationsRequest");
            _ListReservationsResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListReservationsResponse");
            _ListMandatesRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListMandatesRequest");
            _ListMandatesResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListMandatesResponse");
            _CreateReservationRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateReservationRequest");
            _CreateReservationResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateReservationResponse");
            _PutVisionForPatientRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPatientRequest");
            _PutVisionForPatientResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "PutVisionForPatientResponse");
            _GetVisionRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetVisionRequest");
            _GetVisionResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetVisionResponse");
            _ListRelationsRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRelationsRequest");
            _ListRelationsResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "ListRelationsResponse");
            _CreateRelationRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateRelationRequest");
            _CreateRelationResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "CreateRelationResponse");
            _RevokeRelationRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokeRelationRequest");
            _RevokeRelationResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "RevokeRelationResponse");
            _GetExecutorProfileRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetExecutorProfileRequest");
            _GetExecutorProfileResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetExecutorProfileResponse");
            _UpdateReservationRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateReservationRequest");
            _UpdateReservationResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateReservationResponse");
            _UpdateProfileRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateProfileRequest");
            _UpdateProfileResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "UpdateProfileResponse");
            _GetProfileRequest_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetProfileRequest");
            _GetProfileResponse_QNAME = new namespaceNamespace.QName("urn:be:belvilio:draratro:recipe:protocol:v4", "GetProfileResponse");
            // Nothing follows the assignments. Any new element QName must be assigned above this
            // point, or its wrapper would pass a null name to JAXBElement.
            return;
        }
    }
}
