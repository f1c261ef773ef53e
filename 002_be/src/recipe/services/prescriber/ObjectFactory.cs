/*
 * Builds the objects of the prescriber XML binding, and JAXB reads this class as its XML registry.
 * The no-argument methods each return a new, empty instance of a bound type, nested types
 * included. The one-argument overloads wrap a given value in a JAXBElement that carries a fixed
 * qualified element name. Those names sit in static QName fields that the static constructor fills
 * once, before any member of the class can be used, and each wrap method reads its own field.
 * Instances hold no state of their own, so one factory can be shared, and a subclass may override
 * any virtual method to hand out a subtype.
 */
namespace be.recipe.services.prescriber;

[global::javax.xml.bind.annotation.XmlRegistryAttribute(new object[]
    {
        (byte)64, "Ljavax/xml/bind/annotation/XmlRegistry;"
    })]
public class ObjectFactory
{

    /**
     * Create a new ObjectFactory that can be used to create new instances of schema derived classes for package: be.recipe.services.prescriber
     * 
     */
    [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 119, 130, 105
        })]
    public ObjectFactory() : base()
    {
    }

    // Returns a new ValidationPropertiesResult on every call, and nothing is cached, so two calls
    // never share one object. Only the parameterless constructor runs and no field is set here.
    // The nested Properties and XsdValidationFiles holders and their Entry items each have their
    // own factory method, and the caller attaches whatever it needs.
    [global::IKVM.Attributes.LineNumberTable(102)]
    public virtual ValidationPropertiesResult createValidationPropertiesResult()
    {
        // The method is virtual, so a subclass can return a derived result type. JAXB and other
        // callers of this factory then receive that subtype without any change here.
        return new ValidationPropertiesResult();
    }

    // Creates the Properties type nested inside ValidationPropertiesResult. The outer type's name
    // in the method name keeps it apart from other nested types that could share the short name.
    // The instance is not linked to any parent result, so the caller links it.
    [global::IKVM.Attributes.LineNumberTable(110)]
    public virtual ValidationPropertiesResult.Properties createValidationPropertiesResultProperties()
    {
        // This is a new, detached instance. Its Entry children come from
        // createValidationPropertiesResultPropertiesEntry further down, two nesting levels deep.
        return new ValidationPropertiesResult.Properties();
    }

    // Same pattern for the nested XsdValidationFiles holder: a new, empty instance with no parent.
    // Its Entry items come from createValidationPropertiesResultXsdValidationFilesEntry.
    [global::IKVM.Attributes.LineNumberTable(118)]
    public virtual ValidationPropertiesResult.XsdValidationFiles createValidationPropertiesResultXsdValidationFiles()
    {
        return new ValidationPropertiesResult.XsdValidationFiles();
    }

    // Plain constructor for ListPrescriptionsResult. It shares its name with the one-argument
    // createListPrescriptionsResult further down, which wraps an existing result in a JAXBElement.
    // The compiler picks between the two by argument count.
    [global::IKVM.Attributes.LineNumberTable(126)]
    public virtual ListPrescriptionsResult createListPrescriptionsResult()
    {
        // Nothing is filled in, so any list or nested Partial part the result carries starts in
        // whatever state its own constructor gives it.
        return new ListPrescriptionsResult();
    }

    // Creates the Partial type nested in ListPrescriptionsResult. Its own nested Prescription
    // items are created by createListPrescriptionsResultPartialPrescription, so building a full
    // partial result takes calls at both levels.
    [global::IKVM.Attributes.LineNumberTable(134)]
    public virtual ListPrescriptionsResult.Partial createListPrescriptionsResultPartial()
    {
        return new ListPrescriptionsResult.Partial();
    }

    // Returns an empty ListPrescriptionsParam. The nested Status type it can hold is created
    // separately by createListPrescriptionsParamStatus near the end of the no-argument group.
    [global::IKVM.Attributes.LineNumberTable(142)]
    public virtual ListPrescriptionsParam createListPrescriptionsParam()
    {
        return new ListPrescriptionsParam();
    }

    // This overload takes no argument and returns a bare CreatePrescription. The one-argument
    // overload of the same name, further down, takes such an object and returns it wrapped as a
    // named XML element. Passing the result of this call to that overload yields an object that
    // carries its own element name.
    [global::IKVM.Attributes.LineNumberTable(150)]
    public virtual CreatePrescription createCreatePrescription()
    {
        // Each call allocates a new object, so callers that fill in the request never disturb each
        // other's instances.
        return new CreatePrescription();
    }

    // Returns the parameter holder that pairs with CreatePrescription. It starts empty, and the
    // caller fills its fields before the request is wrapped or marshalled.
    [global::IKVM.Attributes.LineNumberTable(158)]
    public virtual CreatePrescriptionParam createCreatePrescriptionParam()
    {
        return new CreatePrescriptionParam();
    }

    // Returns a new, empty CreatePrescriptionResponse. When a response is read from XML, JAXB may
    // build it through this registry, so an override here changes the type handed back to the code
    // that reads the response.
    [global::IKVM.Attributes.LineNumberTable(166)]
    public virtual CreatePrescriptionResponse createCreatePrescriptionResponse()
    {
        return new CreatePrescriptionResponse();
    }

    // Returns a new CreatePrescriptionResult. It is independent of any response object; nesting it
    // inside a response, where that is wanted, is the caller's job.
    [global::IKVM.Attributes.LineNumberTable(174)]
    public virtual CreatePrescriptionResult createCreatePrescriptionResult()
    {
        return new CreatePrescriptionResult();
    }

    // Returns an empty GetPrescriptionForPrescriber request. Like the other request types it has a
    // one-argument overload further down that wraps it under its element name.
    [global::IKVM.Attributes.LineNumberTable(182)]
    public virtual GetPrescriptionForPrescriber createGetPrescriptionForPrescriber()
    {
        return new GetPrescriptionForPrescriber();
    }

    // Returns an empty GetPrescriptionForPrescriberParam, kept separate from the request type so
    // each can be created and wrapped on its own.
    [global::IKVM.Attributes.LineNumberTable(190)]
    public virtual GetPrescriptionForPrescriberParam createGetPrescriptionForPrescriberParam()
    {
        return new GetPrescriptionForPrescriberParam();
    }

    // Returns a new GetPrescriptionForPrescriberResponse built by its parameterless constructor,
    // with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(198)]
    public virtual GetPrescriptionForPrescriberResponse createGetPrescriptionForPrescriberResponse()
    {
        return new GetPrescriptionForPrescriberResponse();
    }

    // Returns a new GetPrescriptionForPrescriberResult. Whether it is filled from a response is
    // left to the caller.
    [global::IKVM.Attributes.LineNumberTable(206)]
    public virtual GetPrescriptionForPrescriberResult createGetPrescriptionForPrescriberResult()
    {
        return new GetPrescriptionForPrescriberResult();
    }

    // Returns an empty ListFeedbacks request. Its parameter type comes from
    // createListFeedbacksParam, just below.
    [global::IKVM.Attributes.LineNumberTable(214)]
    public virtual ListFeedbacks createListFeedbacks()
    {
        return new ListFeedbacks();
    }

    // Returns an empty ListFeedbacksParam. No default values are applied here beyond what the
    // constructor sets.
    [global::IKVM.Attributes.LineNumberTable(222)]
    public virtual ListFeedbacksParam createListFeedbacksParam()
    {
        return new ListFeedbacksParam();
    }

    // Returns a new ListFeedbacksResponse. It has the same name as the wrapping overload
    // createListFeedbacksResponse(ListFeedbacksResponse) and differs only in arity.
    [global::IKVM.Attributes.LineNumberTable(230)]
    public virtual ListFeedbacksResponse createListFeedbacksResponse()
    {
        return new ListFeedbacksResponse();
    }

    // Returns a new ListFeedbacksResult. The single items it may hold are of type
    // ListFeedbackItem, created by the next method.
    [global::IKVM.Attributes.LineNumberTable(238)]
    public virtual ListFeedbacksResult createListFeedbacksResult()
    {
        return new ListFeedbacksResult();
    }

    // Returns one new ListFeedbackItem. Building a list of several takes one call per item, since
    // nothing here makes collections.
    [global::IKVM.Attributes.LineNumberTable(246)]
    public virtual ListFeedbackItem createListFeedbackItem()
    {
        return new ListFeedbackItem();
    }

    // Returns an empty RevokePrescription request. Its companion parameter, response and result
    // types follow in the next three methods, the same four-part layout used by the other
    // operations.
    [global::IKVM.Attributes.LineNumberTable(254)]
    public virtual RevokePrescription createRevokePrescription()
    {
        return new RevokePrescription();
    }

    // Returns an empty RevokePrescriptionParam for the caller to fill.
    [global::IKVM.Attributes.LineNumberTable(262)]
    public virtual RevokePrescriptionParam createRevokePrescriptionParam()
    {
        return new RevokePrescriptionParam();
    }

    // Returns a new RevokePrescriptionResponse, with no link to the request that produced it.
    [global::IKVM.Attributes.LineNumberTable(270)]
    public virtual RevokePrescriptionResponse createRevokePrescriptionResponse()
    {
        return new RevokePrescriptionResponse();
    }

    // Returns a new RevokePrescriptionResult, created empty.
    [global::IKVM.Attributes.LineNumberTable(278)]
    public virtual RevokePrescriptionResult createRevokePrescriptionResult()
    {
        return new RevokePrescriptionResult();
    }

    // Returns an empty SendNotification request. Like the others it can be wrapped under its
    // element name by the one-argument overload.
    [global::IKVM.Attributes.LineNumberTable(286)]
    public virtual SendNotification createSendNotification()
    {
        return new SendNotification();
    }

    // Returns an empty SendNotificationParam. Each call gives a separate object, so building one
    // notification never disturbs another.
    [global::IKVM.Attributes.LineNumberTable(294)]
    public virtual SendNotificationParam createSendNotificationParam()
    {
        return new SendNotificationParam();
    }

    // Returns a new SendNotificationResponse, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(302)]
    public virtual SendNotificationResponse createSendNotificationResponse()
    {
        return new SendNotificationResponse();
    }

    // Returns a new SendNotificationResult, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(310)]
    public virtual SendNotificationResult createSendNotificationResult()
    {
        return new SendNotificationResult();
    }

    // Returns an empty UpdateFeedbackFlag request. Its parameter, response and result types follow
    // in order.
    [global::IKVM.Attributes.LineNumberTable(318)]
    public virtual UpdateFeedbackFlag createUpdateFeedbackFlag()
    {
        return new UpdateFeedbackFlag();
    }

    // Returns an empty UpdateFeedbackFlagParam for the caller to fill.
    [global::IKVM.Attributes.LineNumberTable(326)]
    public virtual UpdateFeedbackFlagParam createUpdateFeedbackFlagParam()
    {
        return new UpdateFeedbackFlagParam();
    }

    // Returns a new UpdateFeedbackFlagResponse, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(334)]
    public virtual UpdateFeedbackFlagResponse createUpdateFeedbackFlagResponse()
    {
        return new UpdateFeedbackFlagResponse();
    }

    // Returns a new UpdateFeedbackFlagResult, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(342)]
    public virtual UpdateFeedbackFlagResult createUpdateFeedbackFlagResult()
    {
        return new UpdateFeedbackFlagResult();
    }

    // Returns an empty GetPrescriptionStatus request. The wrapping overload further down gives it
    // an element name in the shared prescriber namespace.
    [global::IKVM.Attributes.LineNumberTable(350)]
    public virtual GetPrescriptionStatus createGetPrescriptionStatus()
    {
        return new GetPrescriptionStatus();
    }

    // Returns an empty GetPrescriptionStatusParam, independent of any request object.
    [global::IKVM.Attributes.LineNumberTable(358)]
    public virtual GetPrescriptionStatusParam createGetPrescriptionStatusParam()
    {
        return new GetPrescriptionStatusParam();
    }

    // Returns a new GetPrescriptionStatusResponse, built only by its parameterless constructor.
    [global::IKVM.Attributes.LineNumberTable(366)]
    public virtual GetPrescriptionStatusResponse createGetPrescriptionStatusResponse()
    {
        return new GetPrescriptionStatusResponse();
    }

    // Returns a new GetPrescriptionStatusResult, built only by its parameterless constructor.
    [global::IKVM.Attributes.LineNumberTable(374)]
    public virtual GetPrescriptionStatusResult createGetPrescriptionStatusResult()
    {
        return new GetPrescriptionStatusResult();
    }

    // Returns an empty ListRidsHistory. This type is the scope of the SecurityToken element, so a
    // token element built by createListRidsHistorySecurityToken is only declared inside a
    // ListRidsHistory.
    [global::IKVM.Attributes.LineNumberTable(382)]
    public virtual ListRidsHistory createListRidsHistory()
    {
        return new ListRidsHistory();
    }

    // Returns an empty ListRidsHistoryParam for the caller to fill.
    [global::IKVM.Attributes.LineNumberTable(390)]
    public virtual ListRidsHistoryParam createListRidsHistoryParam()
    {
        return new ListRidsHistoryParam();
    }

    // Returns a new ListRidsHistoryResponse, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(398)]
    public virtual ListRidsHistoryResponse createListRidsHistoryResponse()
    {
        return new ListRidsHistoryResponse();
    }

    // Returns a new ListRidsHistoryResult. Its individual rows are of type
    // ListRidsHistoryResultItem, created by a separate method near the end of this group.
    [global::IKVM.Attributes.LineNumberTable(406)]
    public virtual ListRidsHistoryResult createListRidsHistoryResult()
    {
        return new ListRidsHistoryResult();
    }

    // Returns an empty ListPrescriptions request. Its parameter factory,
    // createListPrescriptionsParam, appears earlier in the class, not next to this method.
    [global::IKVM.Attributes.LineNumberTable(414)]
    public virtual ListPrescriptions createListPrescriptions()
    {
        return new ListPrescriptions();
    }

    // Returns a new ListPrescriptionsResponse. Its result type and the nested Partial and
    // Prescription types come from methods near the top of the class.
    [global::IKVM.Attributes.LineNumberTable(422)]
    public virtual ListPrescriptionsResponse createListPrescriptionsResponse()
    {
        return new ListPrescriptionsResponse();
    }

    // Returns an empty PutVision request. Its parameter, response and result types follow in the
    // next three methods.
    [global::IKVM.Attributes.LineNumberTable(430)]
    public virtual PutVision createPutVision()
    {
        return new PutVision();
    }

    // Returns an empty PutVisionParam for the caller to fill.
    [global::IKVM.Attributes.LineNumberTable(438)]
    public virtual PutVisionParam createPutVisionParam()
    {
        return new PutVisionParam();
    }

    // Returns a new PutVisionResponse, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(446)]
    public virtual PutVisionResponse createPutVisionResponse()
    {
        return new PutVisionResponse();
    }

    // Returns a new PutVisionResult, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(454)]
    public virtual PutVisionResult createPutVisionResult()
    {
        return new PutVisionResult();
    }

    // Returns an empty ListOpenRids request. Its companion types follow in the same order as for
    // the other operations.
    [global::IKVM.Attributes.LineNumberTable(462)]
    public virtual ListOpenRids createListOpenRids()
    {
        return new ListOpenRids();
    }

    // Returns an empty ListOpenRidsParam for the caller to fill.
    [global::IKVM.Attributes.LineNumberTable(470)]
    public virtual ListOpenRidsParam createListOpenRidsParam()
    {
        return new ListOpenRidsParam();
    }

    // Returns a new ListOpenRidsResponse, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(478)]
    public virtual ListOpenRidsResponse createListOpenRidsResponse()
    {
        return new ListOpenRidsResponse();
    }

    // Returns a new ListOpenRidsResult, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(486)]
    public virtual ListOpenRidsResult createListOpenRidsResult()
    {
        return new ListOpenRidsResult();
    }

    // Returns an empty ValidationProperties request. Its result type, ValidationPropertiesResult,
    // is created by the first method in the class.
    [global::IKVM.Attributes.LineNumberTable(494)]
    public virtual ValidationProperties createValidationProperties()
    {
        return new ValidationProperties();
    }

    // Returns an empty ValidationPropertiesParam for the caller to fill.
    [global::IKVM.Attributes.LineNumberTable(502)]
    public virtual ValidationPropertiesParam createValidationPropertiesParam()
    {
        return new ValidationPropertiesParam();
    }

    // Returns a new ValidationPropertiesResponse, with nothing set here.
    [global::IKVM.Attributes.LineNumberTable(510)]
    public virtual ValidationPropertiesResponse createValidationPropertiesResponse()
    {
        return new ValidationPropertiesResponse();
    }

    // Returns a new PrescriberRequest. It is one of the types here with no one-argument wrapping
    // overload, so it gets no named element from this factory.
    [global::IKVM.Attributes.LineNumberTable(518)]
    public virtual PrescriberRequest createPrescriberRequest()
    {
        return new PrescriberRequest();
    }

    // Returns one new ListRidsHistoryResultItem, one row of a ListRidsHistoryResult. There is no
    // wrapping overload for it.
    [global::IKVM.Attributes.LineNumberTable(526)]
    public virtual ListRidsHistoryResultItem createListRidsHistoryResultItem()
    {
        return new ListRidsHistoryResultItem();
    }

    // Returns an Entry nested two levels deep, inside ValidationPropertiesResult.Properties. The
    // full nesting path in the method name is what tells it apart from the XsdValidationFiles
    // Entry just below.
    [global::IKVM.Attributes.LineNumberTable(534)]
    public virtual ValidationPropertiesResult.Properties.Entry createValidationPropertiesResultPropertiesEntry()
    {
        return new ValidationPropertiesResult.Properties.Entry();
    }

    // Returns the Entry nested in ValidationPropertiesResult.XsdValidationFiles. It is a different
    // type from the Properties Entry above, even though both are called Entry.
    [global::IKVM.Attributes.LineNumberTable(542)]
    public virtual ValidationPropertiesResult.XsdValidationFiles.Entry createValidationPropertiesResultXsdValidationFilesEntry()
    {
        return new ValidationPropertiesResult.XsdValidationFiles.Entry();
    }

    // Returns a Prescription nested in ListPrescriptionsResult.Partial. It is created detached, so
    // the caller must add it to a Partial for it to appear in a result.
    [global::IKVM.Attributes.LineNumberTable(550)]
    public virtual ListPrescriptionsResult.Partial.Prescription createListPrescriptionsResultPartialPrescription()
    {
        return new ListPrescriptionsResult.Partial.Prescription();
    }

    // Returns the Status type nested in ListPrescriptionsParam. It is the last of the no-argument
    // factories, and the wrapping overloads follow.
    [global::IKVM.Attributes.LineNumberTable(558)]
    public virtual ListPrescriptionsParam.Status createListPrescriptionsParamStatus()
    {
        return new ListPrescriptionsParam.Status();
    }

    /**
     * Create an instance of JAXBElement<CreatePrescription>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/CreatePrescription;)Ljavax/xml/bind/JAXBElement<Lbe/reci" +
        "pe/services/prescriber/CreatePrescription;>;")]
    [global::IKVM.Attributes.LineNumberTable(571)]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "createPrescription"
        })]
    public virtual global::javax.xml.bind.JAXBElement createCreatePrescription(CreatePrescription value)
    {
        // The arguments are, in order: element name, declared type, scope and value. IKVM's
        // ClassLiteral supplies the java.lang.Class for CreatePrescription as the declared type.
        // The null scope marks a global element that may appear anywhere, unlike the scoped
        // SecurityToken element at the end of the class.
        return new global::javax.xml.bind.JAXBElement(_CreatePrescription_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<CreatePrescription>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<CreatePrescriptionParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "createPrescriptionParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/CreatePrescriptionParam;)Ljavax/xml/bind/JAXBEleme" +
        "nt<Lbe/recipe/services/prescriber/CreatePrescriptionParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(584)]
    public virtual global::javax.xml.bind.JAXBElement createCreatePrescriptionParam(CreatePrescriptionParam value)
    {
        // The value is stored as given, and nothing here checks it for null. The element name
        // comes from _CreatePrescriptionParam_QNAME, set in the static constructor.
        return new global::javax.xml.bind.JAXBElement(_CreatePrescriptionParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<CreatePrescriptionParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<CreatePrescriptionResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/CreatePrescriptionResponse;)Ljavax/xml/bind/JAXBEl" +
        "ement<Lbe/recipe/services/prescriber/CreatePrescriptionResponse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "createPrescriptionResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(597)]
    public virtual global::javax.xml.bind.JAXBElement createCreatePrescriptionResponse(CreatePrescriptionResponse value)
    {
        // The QName field must carry the same local name as this method's XmlElementDecl
        // attribute. If the two drift apart, the registry declares one name while the objects
        // built here carry another.
        return new global::javax.xml.bind.JAXBElement(_CreatePrescriptionResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<CreatePrescriptionResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<CreatePrescriptionResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "createPrescriptionResult"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/CreatePrescriptionResult;)Ljavax/xml/bind/JAXBElem" +
        "ent<Lbe/recipe/services/prescriber/CreatePrescriptionResult;>;")]
    [global::IKVM.Attributes.LineNumberTable(610)]
    public virtual global::javax.xml.bind.JAXBElement createCreatePrescriptionResult(CreatePrescriptionResult value)
    {
        // Wraps a CreatePrescriptionResult under its own element name. The returned JAXBElement is
        // not typed by CreatePrescriptionResult here, so code that reads the value back must cast
        // it.
        return new global::javax.xml.bind.JAXBElement(_CreatePrescriptionResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<CreatePrescriptionResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionForPrescriber>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionForPrescriber;)Ljavax/xml/bind/JAXB" +
        "Element<Lbe/recipe/services/prescriber/GetPrescriptionForPrescriber;>;")]
    [global::IKVM.Attributes.LineNumberTable(623)]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionForPrescriber"
        })]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPrescriber(GetPrescriptionForPrescriber value)
    {
        // Wraps a GetPrescriptionForPrescriber request. The declared type passed here is the exact
        // class, so a subclass instance passed as value keeps its own runtime type inside the
        // element.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionForPrescriber_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionForPrescriber>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionForPrescriberParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionForPrescriberParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionForPrescriberParam;)Ljavax/xml/bind" +
        "/JAXBElement<Lbe/recipe/services/prescriber/GetPrescriptionForPrescriberParam;" +
        ">;")]
    [global::IKVM.Attributes.LineNumberTable(636)]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPrescriberParam(GetPrescriptionForPrescriberParam value)
    {
        // Same layout for the parameter type: fixed element name, the
        // GetPrescriptionForPrescriberParam class literal, a null scope, and the caller's value.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionForPrescriberParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionForPrescriberParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionForPrescriberResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionForPrescriberResponse;)Ljavax/xml/bi" +
        "nd/JAXBElement<Lbe/recipe/services/prescriber/GetPrescriptionForPrescriberResp" +
        "onse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionForPrescriberResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(649)]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPrescriberResponse(GetPrescriptionForPrescriberResponse value)
    {
        // Wraps a GetPrescriptionForPrescriberResponse. A new JAXBElement is made on every call,
        // so wrapping the same response twice gives two distinct elements.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionForPrescriberResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionForPrescriberResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionForPrescriberResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionForPrescriberResult"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionForPrescriberResult;)Ljavax/xml/bind/" +
        "JAXBElement<Lbe/recipe/services/prescriber/GetPrescriptionForPrescriberResult;" +
        ">;")]
    [global::IKVM.Attributes.LineNumberTable(662)]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionForPrescriberResult(GetPrescriptionForPrescriberResult value)
    {
        // Wraps a GetPrescriptionForPrescriberResult. The result type has a wrapper of its own as
        // well as the response, so it can be marshalled as a standalone element.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionForPrescriberResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionForPrescriberResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListFeedbacks>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListFeedbacks;)Ljavax/xml/bind/JAXBElement<Lbe/reci" +
        "pe/services/prescriber/ListFeedbacks;>;")]
    [global::IKVM.Attributes.LineNumberTable(675)]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listFeedbacks"
        })]
    public virtual global::javax.xml.bind.JAXBElement createListFeedbacks(ListFeedbacks value)
    {
        // Wraps a ListFeedbacks request under the listFeedbacks element name, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_ListFeedbacks_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListFeedbacks>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListFeedbacksParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listFeedbacksParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListFeedbacksParam;)Ljavax/xml/bind/JAXBElement<Lb" +
        "e/recipe/services/prescriber/ListFeedbacksParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(688)]
    public virtual global::javax.xml.bind.JAXBElement createListFeedbacksParam(ListFeedbacksParam value)
    {
        // Wraps a ListFeedbacksParam. The value argument is passed on unchanged.
        return new global::javax.xml.bind.JAXBElement(_ListFeedbacksParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListFeedbacksParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListFeedbacksResponse>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listFeedbacksResponse"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListFeedbacksResponse;)Ljavax/xml/bind/JAXBElement<" +
        "Lbe/recipe/services/prescriber/ListFeedbacksResponse;>;")]
    [global::IKVM.Attributes.LineNumberTable(701)]
    public virtual global::javax.xml.bind.JAXBElement createListFeedbacksResponse(ListFeedbacksResponse value)
    {
        // Wraps a ListFeedbacksResponse. The QName field it reads is static and shared by all
        // factory instances.
        return new global::javax.xml.bind.JAXBElement(_ListFeedbacksResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListFeedbacksResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListFeedbacksResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listFeedbacksResult"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListFeedbacksResult;)Ljavax/xml/bind/JAXBElement<Lb" +
        "e/recipe/services/prescriber/ListFeedbacksResult;>;")]
    [global::IKVM.Attributes.LineNumberTable(714)]
    public virtual global::javax.xml.bind.JAXBElement createListFeedbacksResult(ListFeedbacksResult value)
    {
        // Wraps a ListFeedbacksResult under its own global element name.
        return new global::javax.xml.bind.JAXBElement(_ListFeedbacksResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListFeedbacksResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListFeedbackItem>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listFeedbackItem"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListFeedbackItem;)Ljavax/xml/bind/JAXBElement<Lbe/" +
        "recipe/services/prescriber/ListFeedbackItem;>;")]
    [global::IKVM.Attributes.LineNumberTable(727)]
    public virtual global::javax.xml.bind.JAXBElement createListFeedbackItem(ListFeedbackItem value)
    {
        // ListFeedbackItem is one of the few item types that has its own global element. A single
        // item can therefore be wrapped, not only a whole result.
        return new global::javax.xml.bind.JAXBElement(_ListFeedbackItem_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListFeedbackItem>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<RevokePrescription>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/RevokePrescription;)Ljavax/xml/bind/JAXBElement<Lbe" +
        "/recipe/services/prescriber/RevokePrescription;>;")]
    [global::IKVM.Attributes.LineNumberTable(740)]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "revokePrescription"
        })]
    public virtual global::javax.xml.bind.JAXBElement createRevokePrescription(RevokePrescription value)
    {
        // Wraps a RevokePrescription request. The element name is read from a static field, so it
        // is the same for every factory instance.
        return new global::javax.xml.bind.JAXBElement(_RevokePrescription_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<RevokePrescription>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<RevokePrescriptionParam>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/RevokePrescriptionParam;)Ljavax/xml/bind/JAXBEleme" +
        "nt<Lbe/recipe/services/prescriber/RevokePrescriptionParam;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "revokePrescriptionParam"
        })]
    [global::IKVM.Attributes.LineNumberTable(753)]
    public virtual global::javax.xml.bind.JAXBElement createRevokePrescriptionParam(RevokePrescriptionParam value)
    {
        // Wraps a RevokePrescriptionParam, with a null scope and the caller's value.
        return new global::javax.xml.bind.JAXBElement(_RevokePrescriptionParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<RevokePrescriptionParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<RevokePrescriptionResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/RevokePrescriptionResponse;)Ljavax/xml/bind/JAXBEl" +
        "ement<Lbe/recipe/services/prescriber/RevokePrescriptionResponse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "revokePrescriptionResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(766)]
    public virtual global::javax.xml.bind.JAXBElement createRevokePrescriptionResponse(RevokePrescriptionResponse value)
    {
        // Wraps a RevokePrescriptionResponse. The declared type is RevokePrescriptionResponse even
        // when value is null.
        return new global::javax.xml.bind.JAXBElement(_RevokePrescriptionResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<RevokePrescriptionResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<RevokePrescriptionResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "revokePrescriptionResult"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/RevokePrescriptionResult;)Ljavax/xml/bind/JAXBElem" +
        "ent<Lbe/recipe/services/prescriber/RevokePrescriptionResult;>;")]
    [global::IKVM.Attributes.LineNumberTable(779)]
    public virtual global::javax.xml.bind.JAXBElement createRevokePrescriptionResult(RevokePrescriptionResult value)
    {
        // Wraps a RevokePrescriptionResult under its own element name.
        return new global::javax.xml.bind.JAXBElement(_RevokePrescriptionResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<RevokePrescriptionResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<SendNotification>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/SendNotification;)Ljavax/xml/bind/JAXBElement<Lbe/r" +
        "ecipe/services/prescriber/SendNotification;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "sendNotification"
        })]
    [global::IKVM.Attributes.LineNumberTable(792)]
    public virtual global::javax.xml.bind.JAXBElement createSendNotification(SendNotification value)
    {
        // Wraps a SendNotification request. It follows the same four-argument pattern as every
        // wrapper above.
        return new global::javax.xml.bind.JAXBElement(_SendNotification_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<SendNotification>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<SendNotificationParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "sendNotificationParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/SendNotificationParam;)Ljavax/xml/bind/JAXBElement" +
        "<Lbe/recipe/services/prescriber/SendNotificationParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(805)]
    public virtual global::javax.xml.bind.JAXBElement createSendNotificationParam(SendNotificationParam value)
    {
        // Wraps a SendNotificationParam, keeping the value as given.
        return new global::javax.xml.bind.JAXBElement(_SendNotificationParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<SendNotificationParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<SendNotificationResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/SendNotificationResponse;)Ljavax/xml/bind/JAXBElem" +
        "ent<Lbe/recipe/services/prescriber/SendNotificationResponse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "sendNotificationResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(818)]
    public virtual global::javax.xml.bind.JAXBElement createSendNotificationResponse(SendNotificationResponse value)
    {
        // Wraps a SendNotificationResponse. Its QName field is set in the static constructor
        // alongside the other notification names.
        return new global::javax.xml.bind.JAXBElement(_SendNotificationResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<SendNotificationResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<SendNotificationResult>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/SendNotificationResult;)Ljavax/xml/bind/JAXBElemen" +
        "t<Lbe/recipe/services/prescriber/SendNotificationResult;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "sendNotificationResult"
        })]
    [global::IKVM.Attributes.LineNumberTable(831)]
    public virtual global::javax.xml.bind.JAXBElement createSendNotificationResult(SendNotificationResult value)
    {
        // Wraps a SendNotificationResult under its own element name.
        return new global::javax.xml.bind.JAXBElement(_SendNotificationResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<SendNotificationResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<UpdateFeedbackFlag>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/UpdateFeedbackFlag;)Ljavax/xml/bind/JAXBElement<Lb" +
        "e/recipe/services/prescriber/UpdateFeedbackFlag;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "updateFeedbackFlag"
        })]
    [global::IKVM.Attributes.LineNumberTable(844)]
    public virtual global::javax.xml.bind.JAXBElement createUpdateFeedbackFlag(UpdateFeedbackFlag value)
    {
        // Wraps an UpdateFeedbackFlag request. The element name's first letter is lower case,
        // while the type name's is upper case, and QName comparison is case-sensitive, so the two
        // are not interchangeable.
        return new global::javax.xml.bind.JAXBElement(_UpdateFeedbackFlag_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<UpdateFeedbackFlag>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<UpdateFeedbackFlagParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "updateFeedbackFlagParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/UpdateFeedbackFlagParam;)Ljavax/xml/bind/JAXBElemen" +
        "t<Lbe/recipe/services/prescriber/UpdateFeedbackFlagParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(857)]
    public virtual global::javax.xml.bind.JAXBElement createUpdateFeedbackFlagParam(UpdateFeedbackFlagParam value)
    {
        // Wraps an UpdateFeedbackFlagParam, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_UpdateFeedbackFlagParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<UpdateFeedbackFlagParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<UpdateFeedbackFlagResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/UpdateFeedbackFlagResponse;)Ljavax/xml/bind/JAXBE" +
        "lement<Lbe/recipe/services/prescriber/UpdateFeedbackFlagResponse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "updateFeedbackFlagResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(870)]
    public virtual global::javax.xml.bind.JAXBElement createUpdateFeedbackFlagResponse(UpdateFeedbackFlagResponse value)
    {
        // Wraps an UpdateFeedbackFlagResponse, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_UpdateFeedbackFlagResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<UpdateFeedbackFlagResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<UpdateFeedbackFlagResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "updateFeedbackFlagResult"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/UpdateFeedbackFlagResult;)Ljavax/xml/bind/JAXBElem" +
        "ent<Lbe/recipe/services/prescriber/UpdateFeedbackFlagResult;>;")]
    [global::IKVM.Attributes.LineNumberTable(883)]
    public virtual global::javax.xml.bind.JAXBElement createUpdateFeedbackFlagResult(UpdateFeedbackFlagResult value)
    {
        // Wraps an UpdateFeedbackFlagResult, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_UpdateFeedbackFlagResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<UpdateFeedbackFlagResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionStatus>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionStatus"
        })]
    [global::IKVM.Attributes.LineNumberTable(896)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionStatus;)Ljavax/xml/bind/JAXBElement" +
        "<Lbe/recipe/services/prescriber/GetPrescriptionStatus;>;")]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatus(GetPrescriptionStatus value)
    {
        // Wraps a GetPrescriptionStatus request under the getPrescriptionStatus element name.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionStatus_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionStatus>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionStatusParam>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionStatusParam;)Ljavax/xml/bind/JAXBEl" +
        "ement<Lbe/recipe/services/prescriber/GetPrescriptionStatusParam;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionStatusParam"
        })]
    [global::IKVM.Attributes.LineNumberTable(909)]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatusParam(GetPrescriptionStatusParam value)
    {
        // Wraps a GetPrescriptionStatusParam. Nothing here validates the value's contents.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionStatusParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionStatusParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionStatusResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionStatusResponse;)Ljavax/xml/bind/JAXB" +
        "Element<Lbe/recipe/services/prescriber/GetPrescriptionStatusResponse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionStatusResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(922)]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatusResponse(GetPrescriptionStatusResponse value)
    {
        // Wraps a GetPrescriptionStatusResponse, with the response class as the declared type.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionStatusResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionStatusResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<GetPrescriptionStatusResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "getPrescriptionStatusResult"
        })]
    [global::IKVM.Attributes.LineNumberTable(935)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/GetPrescriptionStatusResult;)Ljavax/xml/bind/JAXBE" +
        "lement<Lbe/recipe/services/prescriber/GetPrescriptionStatusResult;>;")]
    public virtual global::javax.xml.bind.JAXBElement createGetPrescriptionStatusResult(GetPrescriptionStatusResult value)
    {
        // Wraps a GetPrescriptionStatusResult, with the result class as the declared type.
        return new global::javax.xml.bind.JAXBElement(_GetPrescriptionStatusResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<GetPrescriptionStatusResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListRidsHistory>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listRidsHistory"
        })]
    [global::IKVM.Attributes.LineNumberTable(948)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListRidsHistory;)Ljavax/xml/bind/JAXBElement<Lbe/re" +
        "cipe/services/prescriber/ListRidsHistory;>;")]
    public virtual global::javax.xml.bind.JAXBElement createListRidsHistory(ListRidsHistory value)
    {
        // Wraps a ListRidsHistory request. This is the type named as scope by the SecurityToken
        // wrapper at the end, whose element is declared only inside this one.
        return new global::javax.xml.bind.JAXBElement(_ListRidsHistory_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListRidsHistory>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListRidsHistoryParam>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListRidsHistoryParam;)Ljavax/xml/bind/JAXBElement<L" +
        "be/recipe/services/prescriber/ListRidsHistoryParam;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listRidsHistoryParam"
        })]
    [global::IKVM.Attributes.LineNumberTable(961)]
    public virtual global::javax.xml.bind.JAXBElement createListRidsHistoryParam(ListRidsHistoryParam value)
    {
        // Wraps a ListRidsHistoryParam under its global element name.
        return new global::javax.xml.bind.JAXBElement(_ListRidsHistoryParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListRidsHistoryParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListRidsHistoryResponse>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listRidsHistoryResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(974)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListRidsHistoryResponse;)Ljavax/xml/bind/JAXBElem" +
        "ent<Lbe/recipe/services/prescriber/ListRidsHistoryResponse;>;")]
    public virtual global::javax.xml.bind.JAXBElement createListRidsHistoryResponse(ListRidsHistoryResponse value)
    {
        // Wraps a ListRidsHistoryResponse under its global element name.
        return new global::javax.xml.bind.JAXBElement(_ListRidsHistoryResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListRidsHistoryResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListRidsHistoryResult>}
     * 
     */
    [global::IKVM.Attributes.LineNumberTable(987)]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listRidsHistoryResult"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListRidsHistoryResult;)Ljavax/xml/bind/JAXBElement" +
        "<Lbe/recipe/services/prescriber/ListRidsHistoryResult;>;")]
    public virtual global::javax.xml.bind.JAXBElement createListRidsHistoryResult(ListRidsHistoryResult value)
    {
        // Wraps a ListRidsHistoryResult. Its ListRidsHistoryResultItem rows have no wrapper of
        // their own.
        return new global::javax.xml.bind.JAXBElement(_ListRidsHistoryResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListRidsHistoryResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListPrescriptions>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listPrescriptions"
        })]
    [global::IKVM.Attributes.LineNumberTable(1000)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListPrescriptions;)Ljavax/xml/bind/JAXBElement<Lbe" +
        "/recipe/services/prescriber/ListPrescriptions;>;")]
    public virtual global::javax.xml.bind.JAXBElement createListPrescriptions(ListPrescriptions value)
    {
        // Wraps a ListPrescriptions request. It has the same name as the no-argument
        // createListPrescriptions, and the argument count selects between them.
        return new global::javax.xml.bind.JAXBElement(_ListPrescriptions_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListPrescriptions>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListPrescriptionsParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listPrescriptionsParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListPrescriptionsParam;)Ljavax/xml/bind/JAXBElemen" +
        "t<Lbe/recipe/services/prescriber/ListPrescriptionsParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(1013)]
    public virtual global::javax.xml.bind.JAXBElement createListPrescriptionsParam(ListPrescriptionsParam value)
    {
        // Wraps a ListPrescriptionsParam. Its nested Status type has no wrapper, so Status only
        // appears as part of a parameter object.
        return new global::javax.xml.bind.JAXBElement(_ListPrescriptionsParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListPrescriptionsParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListPrescriptionsResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListPrescriptionsResponse;)Ljavax/xml/bind/JAXBEle" +
        "ment<Lbe/recipe/services/prescriber/ListPrescriptionsResponse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listPrescriptionsResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(1026)]
    public virtual global::javax.xml.bind.JAXBElement createListPrescriptionsResponse(ListPrescriptionsResponse value)
    {
        // Wraps a ListPrescriptionsResponse, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_ListPrescriptionsResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListPrescriptionsResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListPrescriptionsResult>}
     * 
     */
    [global::IKVM.Attributes.LineNumberTable(1039)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListPrescriptionsResult;)Ljavax/xml/bind/JAXBElem" +
        "ent<Lbe/recipe/services/prescriber/ListPrescriptionsResult;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listPrescriptionsResult"
        })]
    public virtual global::javax.xml.bind.JAXBElement createListPrescriptionsResult(ListPrescriptionsResult value)
    {
        // Wraps a ListPrescriptionsResult. The nested Partial and Prescription types have no
        // element names of their own here.
        return new global::javax.xml.bind.JAXBElement(_ListPrescriptionsResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListPrescriptionsResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<PutVision>}
     * 
     */
    [global::IKVM.Attributes.LineNumberTable(1052)]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "putVision"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/PutVision;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/" +
        "services/prescriber/PutVision;>;")]
    public virtual global::javax.xml.bind.JAXBElement createPutVision(PutVision value)
    {
        // Wraps a PutVision request under the putVision element name.
        return new global::javax.xml.bind.JAXBElement(_PutVision_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<PutVision>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<PutVisionParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "putVisionParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/PutVisionParam;)Ljavax/xml/bind/JAXBElement<Lbe/re" +
        "cipe/services/prescriber/PutVisionParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(1065)]
    public virtual global::javax.xml.bind.JAXBElement createPutVisionParam(PutVisionParam value)
    {
        // Wraps a PutVisionParam, passing the caller's value through.
        return new global::javax.xml.bind.JAXBElement(_PutVisionParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<PutVisionParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<PutVisionResponse>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "putVisionResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(1078)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/PutVisionResponse;)Ljavax/xml/bind/JAXBElement<Lbe" +
        "/recipe/services/prescriber/PutVisionResponse;>;")]
    public virtual global::javax.xml.bind.JAXBElement createPutVisionResponse(PutVisionResponse value)
    {
        // Wraps a PutVisionResponse, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_PutVisionResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<PutVisionResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<PutVisionResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "putVisionResult"
        })]
    [global::IKVM.Attributes.LineNumberTable(1091)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/PutVisionResult;)Ljavax/xml/bind/JAXBElement<Lbe/r" +
        "ecipe/services/prescriber/PutVisionResult;>;")]
    public virtual global::javax.xml.bind.JAXBElement createPutVisionResult(PutVisionResult value)
    {
        // Wraps a PutVisionResult, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_PutVisionResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<PutVisionResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListOpenRids>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListOpenRids;)Ljavax/xml/bind/JAXBElement<Lbe/recip" +
        "e/services/prescriber/ListOpenRids;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listOpenRids"
        })]
    [global::IKVM.Attributes.LineNumberTable(1104)]
    public virtual global::javax.xml.bind.JAXBElement createListOpenRids(ListOpenRids value)
    {
        // Wraps a ListOpenRids request. It uses the same shared namespace as every other wrapper
        // except the SecurityToken one.
        return new global::javax.xml.bind.JAXBElement(_ListOpenRids_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListOpenRids>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListOpenRidsParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listOpenRidsParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListOpenRidsParam;)Ljavax/xml/bind/JAXBElement<Lbe/" +
        "recipe/services/prescriber/ListOpenRidsParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(1117)]
    public virtual global::javax.xml.bind.JAXBElement createListOpenRidsParam(ListOpenRidsParam value)
    {
        // Wraps a ListOpenRidsParam under its global element name.
        return new global::javax.xml.bind.JAXBElement(_ListOpenRidsParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListOpenRidsParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListOpenRidsResponse>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListOpenRidsResponse;)Ljavax/xml/bind/JAXBElement<L" +
        "be/recipe/services/prescriber/ListOpenRidsResponse;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listOpenRidsResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(1130)]
    public virtual global::javax.xml.bind.JAXBElement createListOpenRidsResponse(ListOpenRidsResponse value)
    {
        // Wraps a ListOpenRidsResponse under its global element name.
        return new global::javax.xml.bind.JAXBElement(_ListOpenRidsResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListOpenRidsResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ListOpenRidsResult>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "listOpenRidsResult"
        })]
    [global::IKVM.Attributes.LineNumberTable(1143)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ListOpenRidsResult;)Ljavax/xml/bind/JAXBElement<Lb" +
        "e/recipe/services/prescriber/ListOpenRidsResult;>;")]
    public virtual global::javax.xml.bind.JAXBElement createListOpenRidsResult(ListOpenRidsResult value)
    {
        // Wraps a ListOpenRidsResult under its global element name.
        return new global::javax.xml.bind.JAXBElement(_ListOpenRidsResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListOpenRidsResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ValidationProperties>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "validationProperties"
        })]
    [global::IKVM.Attributes.LineNumberTable(1156)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ValidationProperties;)Ljavax/xml/bind/JAXBElement<" +
        "Lbe/recipe/services/prescriber/ValidationProperties;>;")]
    public virtual global::javax.xml.bind.JAXBElement createValidationProperties(ValidationProperties value)
    {
        // Wraps a ValidationProperties request. Its result class has no-argument factories for its
        // nested Properties and XsdValidationFiles types, but no wrappers for them.
        return new global::javax.xml.bind.JAXBElement(_ValidationProperties_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ValidationProperties>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ValidationPropertiesParam>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "validationPropertiesParam"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ValidationPropertiesParam;)Ljavax/xml/bind/JAXBEle" +
        "ment<Lbe/recipe/services/prescriber/ValidationPropertiesParam;>;")]
    [global::IKVM.Attributes.LineNumberTable(1169)]
    public virtual global::javax.xml.bind.JAXBElement createValidationPropertiesParam(ValidationPropertiesParam value)
    {
        // Wraps a ValidationPropertiesParam, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_ValidationPropertiesParam_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ValidationPropertiesParam>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ValidationPropertiesResponse>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "validationPropertiesResponse"
        })]
    [global::IKVM.Attributes.LineNumberTable(1182)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ValidationPropertiesResponse;)Ljavax/xml/bind/JAXB" +
        "Element<Lbe/recipe/services/prescriber/ValidationPropertiesResponse;>;")]
    public virtual global::javax.xml.bind.JAXBElement createValidationPropertiesResponse(ValidationPropertiesResponse value)
    {
        // Wraps a ValidationPropertiesResponse, with a null scope.
        return new global::javax.xml.bind.JAXBElement(_ValidationPropertiesResponse_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ValidationPropertiesResponse>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<ValidationPropertiesResult>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/prescriber/ValidationPropertiesResult;)Ljavax/xml/bind/JAXBE" +
        "lement<Lbe/recipe/services/prescriber/ValidationPropertiesResult;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "validationPropertiesResult"
        })]
    [global::IKVM.Attributes.LineNumberTable(1195)]
    public virtual global::javax.xml.bind.JAXBElement createValidationPropertiesResult(ValidationPropertiesResult value)
    {
        // Wraps a ValidationPropertiesResult. This is the one-argument partner of the very first
        // method in the class.
        return new global::javax.xml.bind.JAXBElement(_ValidationPropertiesResult_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ValidationPropertiesResult>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<RecipeExceptionDetails>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "RecipeException"
        })]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/core/RecipeExceptionDetails;)Ljavax/xml/bind/JAXBElement<Lbe/re" +
        "cipe/services/core/RecipeExceptionDetails;>;")]
    [global::IKVM.Attributes.LineNumberTable(1208)]
    public virtual global::javax.xml.bind.JAXBElement createRecipeException(global::be.recipe.common.exceptions.RecipeExceptionDetails value)
    {
        // The value type comes from another namespace, be.recipe.common.exceptions, but the
        // element name is still in the prescriber namespace. The local name starts with an
        // upper-case letter, so it must be matched exactly, unlike most names here.
        return new global::javax.xml.bind.JAXBElement(_RecipeException_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<global::be.recipe.common.exceptions.RecipeExceptionDetails>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<RecipeError>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/core/RecipeError;)Ljavax/xml/bind/JAXBElement<Lbe/recipe/servi" +
        "ces/core/RecipeError;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "recipeError"
        })]
    [global::IKVM.Attributes.LineNumberTable(1221)]
    public virtual global::javax.xml.bind.JAXBElement createRecipeError(global::be.recipe.services.core.RecipeError value)
    {
        // Wraps a RecipeError under the recipeError element name. The type comes from the core
        // services namespace, and the element name is still declared in the prescriber namespace.
        return new global::javax.xml.bind.JAXBElement(_RecipeError_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<global::be.recipe.services.core.RecipeError>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<RecipeExceptionDetails>}
     * 
     */
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "http:/services.recipe.be/prescriber", "name", "recipeExceptionDetails"
        })]
    [global::IKVM.Attributes.LineNumberTable(1234)]
    [global::IKVM.Attributes.Signature("(Lbe/recipe/services/core/RecipeExceptionDetails;)Ljavax/xml/bind/JAXBElement<Lbe/re" +
        "cipe/services/core/RecipeExceptionDetails;>;")]
    public virtual global::javax.xml.bind.JAXBElement createRecipeExceptionDetails(global::be.recipe.common.exceptions.RecipeExceptionDetails value)
    {
        // Same value type as createRecipeException but a different element name,
        // recipeExceptionDetails. The caller picks the element by choosing the method, because the
        // two wrappers differ only in the QName they use.
        return new global::javax.xml.bind.JAXBElement(_RecipeExceptionDetails_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<global::be.recipe.common.exceptions.RecipeExceptionDetails>.Value, (global::java.lang.Class)null, value);
    }

    /**
     * Create an instance of JAXBElement<Object>}
     * 
     */
    [global::IKVM.Attributes.Signature("(Ljava/lang/Object;)Ljavax/xml/bind/JAXBElement<Ljava/lang/Object;>;")]
    [global::javax.xml.bind.annotation.XmlElementDeclAttribute(new object[]
        {
            (byte)64, "Ljavax/xml/bind/annotation/XmlElementDecl;", "namespace", 
            "", "name", "SecurityToken", "scope", new object[]
                {
                    (byte)99, "Lbe/recipe/services/prescriber/ListRidsHistory;"
                }
        })]
    [global::IKVM.Attributes.LineNumberTable(1247)]
    public virtual global::javax.xml.bind.JAXBElement createListRidsHistorySecurityToken(object value)
    {
        // This is the only wrapper here with a non-null scope. Passing the ListRidsHistory class
        // declares SecurityToken as a local element of that type, not a global one. The declared
        // type is java.lang.Object, so any value is accepted, and its namespace argument differs
        // from the shared prescriber namespace.
        return new global::javax.xml.bind.JAXBElement(_ListRidsHistorySecurityToken_QNAME, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<global::java.lang.Object>.Value, (global::java.lang.Class)global::IKVM.Runtime.ClassLiteral<ListRidsHistory>.Value, value);
    }

    // Runs once, before the first use of any member, so every wrap method finds its QName already
    // set. The names share one namespace string, except the last. The local parts repeat the names
    // declared on the wrap methods and start lower case, except RecipeException and SecurityToken.
    [global::IKVM.Attributes.LineNumberTable(new byte[]
        {
            159, 133, 66, 117, 117, 117, 117, 117, 117, 117, 117, 117, 
            117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 
            117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 
            117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 117, 
            117, 117, 117, 117, 117, 117, 117
        })]
    static ObjectFactory()
    {
        // Used by createCreatePrescription(CreatePrescription). QName equality compares namespace
        // and local part and ignores any prefix, so the spelling and case of both strings matter.
        _CreatePrescription_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "createPrescription");
        // Used only by createCreatePrescriptionParam(CreatePrescriptionParam).
        _CreatePrescriptionParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "createPrescriptionParam");
        // Used only by createCreatePrescriptionResponse(CreatePrescriptionResponse).
        _CreatePrescriptionResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "createPrescriptionResponse");
        // Used only by createCreatePrescriptionResult(CreatePrescriptionResult).
        _CreatePrescriptionResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "createPrescriptionResult");
        // Used only by createGetPrescriptionForPrescriber. The local name must stay equal to the
        // name in that method's XmlElementDecl.
        _GetPrescriptionForPrescriber_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionForPrescriber");
        // Used only by createGetPrescriptionForPrescriberParam.
        _GetPrescriptionForPrescriberParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionForPrescriberParam");
        // Used only by createGetPrescriptionForPrescriberResponse.
        _GetPrescriptionForPrescriberResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionForPrescriberResponse");
        // Used only by createGetPrescriptionForPrescriberResult.
        _GetPrescriptionForPrescriberResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionForPrescriberResult");
        // Used only by createListFeedbacks(ListFeedbacks).
        _ListFeedbacks_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listFeedbacks");
        // Used only by createListFeedbacksParam(ListFeedbacksParam).
        _ListFeedbacksParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listFeedbacksParam");
        // Used only by createListFeedbacksResponse(ListFeedbacksResponse).
        _ListFeedbacksResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listFeedbacksResponse");
        // Used only by createListFeedbacksResult(ListFeedbacksResult).
        _ListFeedbacksResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listFeedbacksResult");
        // Used only by createListFeedbackItem(ListFeedbackItem), the one item-level element in
        // this set.
        _ListFeedbackItem_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listFeedbackItem");
        // Used only by createRevokePrescription(RevokePrescription).
        _RevokePrescription_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "revokePrescription");
        // Used only by createRevokePrescriptionParam.
        _RevokePrescriptionParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "revokePrescriptionParam");
        // Used only by createRevokePrescriptionResponse.
        _RevokePrescriptionResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "revokePrescriptionResponse");
        // Used only by createRevokePrescriptionResult.
        _RevokePrescriptionResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "revokePrescriptionResult");
        // Used only by createSendNotification(SendNotification).
        _SendNotification_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "sendNotification");
        // Used only by createSendNotificationParam.
        _SendNotificationParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "sendNotificationParam");
        // Used only by createSendNotificationResponse.
        _SendNotificationResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "sendNotificationResponse");
        // Used only by createSendNotificationResult.
        _SendNotificationResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "sendNotificationResult");
        // Used only by createUpdateFeedbackFlag(UpdateFeedbackFlag).
        _UpdateFeedbackFlag_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "updateFeedbackFlag");
        // Used only by createUpdateFeedbackFlagParam.
        _UpdateFeedbackFlagParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "updateFeedbackFlagParam");
        // Used only by createUpdateFeedbackFlagResponse.
        _UpdateFeedbackFlagResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "updateFeedbackFlagResponse");
        // Used only by createUpdateFeedbackFlagResult.
        _UpdateFeedbackFlagResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "updateFeedbackFlagResult");
        // Used only by createGetPrescriptionStatus(GetPrescriptionStatus).
        _GetPrescriptionStatus_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionStatus");
        // Used only by createGetPrescriptionStatusParam.
        _GetPrescriptionStatusParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionStatusParam");
        // Used only by createGetPrescriptionStatusResponse.
        _GetPrescriptionStatusResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionStatusResponse");
        // Used only by createGetPrescriptionStatusResult.
        _GetPrescriptionStatusResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "getPrescriptionStatusResult");
        // Used only by createListRidsHistory(ListRidsHistory). It is unrelated to the scoped
        // SecurityToken name, which only refers to the ListRidsHistory class.
        _ListRidsHistory_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listRidsHistory");
        // Used only by createListRidsHistoryParam.
        _ListRidsHistoryParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listRidsHistoryParam");
        // Used only by createListRidsHistoryResponse.
        _ListRidsHistoryResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listRidsHistoryResponse");
        // Used only by createListRidsHistoryResult.
        _ListRidsHistoryResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listRidsHistoryResult");
        // Used only by createListPrescriptions(ListPrescriptions).
        _ListPrescriptions_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listPrescriptions");
        // Used only by createListPrescriptionsParam.
        _ListPrescriptionsParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listPrescriptionsParam");
        // Used only by createListPrescriptionsResponse.
        _ListPrescriptionsResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listPrescriptionsResponse");
        // Used only by createListPrescriptionsResult.
        _ListPrescriptionsResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listPrescriptionsResult");
        // Used only by createPutVision(PutVision).
        _PutVision_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "putVision");
        // Used only by createPutVisionParam.
        _PutVisionParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "putVisionParam");
        // Used only by createPutVisionResponse.
        _PutVisionResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "putVisionResponse");
        // Used only by createPutVisionResult.
        _PutVisionResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "putVisionResult");
        // Used only by createListOpenRids(ListOpenRids).
        _ListOpenRids_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listOpenRids");
        // Used only by createListOpenRidsParam.
        _ListOpenRidsParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listOpenRidsParam");
        // Used only by createListOpenRidsResponse.
        _ListOpenRidsResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listOpenRidsResponse");
        // Used only by createListOpenRidsResult.
        _ListOpenRidsResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "listOpenRidsResult");
        // Used only by createValidationProperties(ValidationProperties).
        _ValidationProperties_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "validationProperties");
        // Used only by createValidationPropertiesParam.
        _ValidationPropertiesParam_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "validationPropertiesParam");
        // Used only by createValidationPropertiesResponse.
        _ValidationPropertiesResponse_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "validationPropertiesResponse");
        // Used only by createValidationPropertiesResult.
        _ValidationPropertiesResult_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "validationPropertiesResult");
        // Used only by createRecipeException. The local name starts with an upper-case letter, and
        // renaming it to lower case would break the match with its XmlElementDecl.
        _RecipeException_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "RecipeException");
        // Used only by createRecipeError(RecipeError).
        _RecipeError_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "recipeError");
        // Used only by createRecipeExceptionDetails. It wraps the same value type as
        // RecipeException under a different name.
        _RecipeExceptionDetails_QNAME = new global::javax.xml.@namespace.QName("http:/services.recipe.be/prescriber", "recipeExceptionDetails");
        // Used only by createListRidsHistorySecurityToken. Its namespace argument differs from
        // every other name set above, so it never equals any of them.
        _ListRidsHistorySecurityToken_QNAME = new global::javax.xml.@namespace.QName("", "SecurityToken");
    }

    // Assigned only in the static constructor and read only by
    // createCreatePrescription(CreatePrescription). The Modifiers attribute marks it private,
    // static and final.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _CreatePrescription_QNAME;

    // Holds the element name for createCreatePrescriptionParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _CreatePrescriptionParam_QNAME;

    // Holds the element name for createCreatePrescriptionResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _CreatePrescriptionResponse_QNAME;

    // Holds the element name for createCreatePrescriptionResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _CreatePrescriptionResult_QNAME;

    // Holds the element name for createGetPrescriptionForPrescriber.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionForPrescriber_QNAME;

    // Holds the element name for createGetPrescriptionForPrescriberParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionForPrescriberParam_QNAME;

    // Holds the element name for createGetPrescriptionForPrescriberResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionForPrescriberResponse_QNAME;

    // Holds the element name for createGetPrescriptionForPrescriberResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionForPrescriberResult_QNAME;

    // Holds the element name for createListFeedbacks.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListFeedbacks_QNAME;

    // Holds the element name for createListFeedbacksParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListFeedbacksParam_QNAME;

    // Holds the element name for createListFeedbacksResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListFeedbacksResponse_QNAME;

    // Holds the element name for createListFeedbacksResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListFeedbacksResult_QNAME;

    // Holds the element name for createListFeedbackItem.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListFeedbackItem_QNAME;

    // Holds the element name for createRevokePrescription.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _RevokePrescription_QNAME;

    // Holds the element name for createRevokePrescriptionParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _RevokePrescriptionParam_QNAME;

    // Holds the element name for createRevokePrescriptionResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _RevokePrescriptionResponse_QNAME;

    // Holds the element name for createRevokePrescriptionResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _RevokePrescriptionResult_QNAME;

    // Holds the element name for createSendNotification.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _SendNotification_QNAME;

    // Holds the element name for createSendNotificationParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _SendNotificationParam_QNAME;

    // Holds the element name for createSendNotificationResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _SendNotificationResponse_QNAME;

    // Holds the element name for createSendNotificationResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _SendNotificationResult_QNAME;

    // Holds the element name for createUpdateFeedbackFlag.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _UpdateFeedbackFlag_QNAME;

    // Holds the element name for createUpdateFeedbackFlagParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _UpdateFeedbackFlagParam_QNAME;

    // Holds the element name for createUpdateFeedbackFlagResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _UpdateFeedbackFlagResponse_QNAME;

    // Holds the element name for createUpdateFeedbackFlagResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _UpdateFeedbackFlagResult_QNAME;

    // Holds the element name for createGetPrescriptionStatus.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionStatus_QNAME;

    // Holds the element name for createGetPrescriptionStatusParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionStatusParam_QNAME;

    // Holds the element name for createGetPrescriptionStatusResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionStatusResponse_QNAME;

    // Holds the element name for createGetPrescriptionStatusResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _GetPrescriptionStatusResult_QNAME;

    // Holds the element name for createListRidsHistory.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListRidsHistory_QNAME;

    // Holds the element name for createListRidsHistoryParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListRidsHistoryParam_QNAME;

    // Holds the element name for createListRidsHistoryResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListRidsHistoryResponse_QNAME;

    // Holds the element name for createListRidsHistoryResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListRidsHistoryResult_QNAME;

    // Holds the element name for createListPrescriptions.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListPrescriptions_QNAME;

    // Holds the element name for createListPrescriptionsParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListPrescriptionsParam_QNAME;

    // Holds the element name for createListPrescriptionsResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListPrescriptionsResponse_QNAME;

    // Holds the element name for createListPrescriptionsResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListPrescriptionsResult_QNAME;

    // Holds the element name for createPutVision.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _PutVision_QNAME;

    // Holds the element name for createPutVisionParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _PutVisionParam_QNAME;

    // Holds the element name for createPutVisionResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _PutVisionResponse_QNAME;

    // Holds the element name for createPutVisionResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _PutVisionResult_QNAME;

    // Holds the element name for createListOpenRids.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListOpenRids_QNAME;

    // Holds the element name for createListOpenRidsParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListOpenRidsParam_QNAME;

    // Holds the element name for createListOpenRidsResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListOpenRidsResponse_QNAME;

    // Holds the element name for createListOpenRidsResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListOpenRidsResult_QNAME;

    // Holds the element name for createValidationProperties.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ValidationProperties_QNAME;

    // Holds the element name for createValidationPropertiesParam.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ValidationPropertiesParam_QNAME;

    // Holds the element name for createValidationPropertiesResponse.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ValidationPropertiesResponse_QNAME;

    // Holds the element name for createValidationPropertiesResult.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ValidationPropertiesResult_QNAME;

    // Holds the upper-case RecipeException element name, which createRecipeException uses.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _RecipeException_QNAME;

    // Holds the element name for createRecipeError.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _RecipeError_QNAME;

    // Holds the element name for createRecipeExceptionDetails. It is distinct from the
    // RecipeException name, although both wrap the same value type.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _RecipeExceptionDetails_QNAME;

    // Holds the SecurityToken name. It is the only field here that pairs with a scoped wrapper,
    // createListRidsHistorySecurityToken, and the only one whose namespace differs from the
    // others.
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final)]
    private static global::javax.xml.@namespace.QName _ListRidsHistorySecurityToken_QNAME;
}
