/*
 * Declares the SOAP contract for prescriber operations on prescriptions, using JAX-WS and JAXB
 * annotations through Java interop. The operations cover feedback listing, validation properties,
 * notifications, open RIDs, revocation, status, listing, fetching, RID history, creation, feedback
 * flags and vision. Each operation takes exactly one request object and returns one response
 * object. Each one is routed by its own SOAP action URI in the protocol v4 namespace. The
 * XmlSeeAlso list gives JAXB the four ObjectFactory classes, from the commons and recipe core and
 * protocol packages, so their types can be marshalled inside these bodies. An implementing class
 * must supply every operation.
 */
using javax.jws;
using javax.jws.soap;
using javax.xml.bind.annotation;

namespace be.belvilio.draratro.recipe.protocol.v4
{

    /// <summary>
    /// BARE style means each method's single parameter is the whole SOAP body element, named by its
    /// WebParam, and the return value is the whole response body, named by its WebResult. Adding a
    /// second parameter would not fit this binding.
    /// </summary>
    [WebService(Name = "RecipePrescriberPortType", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")]
    [SOAPBinding(ParameterStyle = global::javax.jws.soap.SOAPBinding.ParameterStyle.BARE)]
    [XmlSeeAlso(new global::System.Type[] {
    typeof(global::be.belvilio.draratro.commons.protocol.v2.ObjectFactory),
    typeof(global::be.belvilio.draratro.recipe.core.v4.ObjectFactory),
    typeof(global::be.belvilio.draratro.commons.core.v2.ObjectFactory),
    typeof(global::be.belvilio.draratro.recipe.protocol.v4.ObjectFactory)
})]
    public interface RecipePrescriberPortType
    {

        // The request arrives as the ListFeedbacksRequest element and the reply goes out as
        // ListFeedbacksResponse. Renaming either string changes the wire format that clients see.
        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:listFeedbacks")]
        [WebResult(Name = "ListFeedbacksResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        ListFeedbacksResponseType listFeedbacks([WebParam(Name = "ListFeedbacksRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] ListFeedbacksRequestType lfrt);

        // The element names follow the same Request/Response pairing as the other operations, so
        // the Name strings and the action URI must be changed together.
        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:getValidationProperties")]
        [WebResult(Name = "GetValidationPropertiesResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        GetValidationPropertiesResponseType getValidationProperties([WebParam(Name = "GetValidationPropertiesRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] GetValidationPropertiesRequestType gvprt);

        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:sendNotification")]
        [WebResult(Name = "SendNotificationResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        SendNotificationResponseType sendNotification([WebParam(Name = "SendNotificationRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] SendNotificationRequestType snrt);

        // This action URI ends in ListOpenRids with a capital L, unlike the method name. Clients
        // must send the action exactly as written here.
        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:ListOpenRids")]
        [WebResult(Name = "ListOpenRidsResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        ListOpenRidsResponseType listOpenRids([WebParam(Name = "ListOpenRidsRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] ListOpenRidsRequestType lorrt);

        // The revocation request and response use the same namespace and body part as every other
        // operation in this contract.
        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription")]
        [WebResult(Name = "RevokePrescriptionResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        RevokePrescriptionResponseType revokePrescription([WebParam(Name = "RevokePrescriptionRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] RevokePrescriptionRequestType rprt);

        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus")]
        [WebResult(Name = "GetPrescriptionStatusResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        GetPrescriptionStatusResponseType getPrescriptionStatus([WebParam(Name = "GetPrescriptionStatusRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] GetPrescriptionStatusRequestType gpsrt);

        // Listing returns a single ListPrescriptionsResponse body. Any collection travels inside
        // that one response object.
        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:listPrescriptions")]
        [WebResult(Name = "ListPrescriptionsResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        ListPrescriptionsResponseType listPrescriptions([WebParam(Name = "ListPrescriptionsRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] ListPrescriptionsRequestType lprt);

        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription")]
        [WebResult(Name = "GetPrescriptionResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        GetPrescriptionResponseType getPrescription([WebParam(Name = "GetPrescriptionRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] GetPrescriptionRequestType gprt);

        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory")]
        [WebResult(Name = "ListRidsHistoryResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        ListRidsHistoryResponseType listRidsHistory([WebParam(Name = "ListRidsHistoryRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] ListRidsHistoryRequestType lrhrt);

        // Creation is routed only by the createPrescription action URI. The
        // CreatePrescriptionRequest element carries the whole input.
        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:createPrescription")]
        [WebResult(Name = "CreatePrescriptionResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        CreatePrescriptionResponseType createPrescription([WebParam(Name = "CreatePrescriptionRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] CreatePrescriptionRequestType cprt);

        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:putFeedbackFlag")]
        [WebResult(Name = "PutFeedbackFlagResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        PutFeedbackFlagResponseType putFeedbackFlag([WebParam(Name = "PutFeedbackFlagRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] PutFeedbackFlagRequestType pffrt);

        // PutVisionForPrescriber follows the same one-request, one-response bare pattern as the
        // other operations.
        [WebMethod(Action = "urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPrescriber")]
        [WebResult(Name = "PutVisionForPrescriberResponse", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")]
        PutVisionForPrescriberResponseType putVisionForPrescriber([WebParam(Name = "PutVisionForPrescriberRequest", TargetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", PartName = "body")] PutVisionForPrescriberRequestType pvfprt);
    }
}
