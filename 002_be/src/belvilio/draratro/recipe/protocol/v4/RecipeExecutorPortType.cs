/*
 * Declares the executor-side SOAP contract for the recipe protocol v4 namespace as one interface
 * with seventeen operations, each taking a single request document and returning a single response
 * document. Every operation follows the same pattern: its SOAPAction is the namespace URN plus a
 * colon and the method name, the request travels as the body part named after the operation with a
 * Request suffix, and the reply comes back as the matching Response element in the same namespace.
 * The interface holds no state and requires no call order; behaviour comes from whatever
 * implementation or generated proxy is bound to it.
 */
using be.belvilio.draratro.recipe.core.v4;
using javax.jws;
using javax.jws.soap;
using javax.xml.bind.annotation;
using System;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Bare parameter style means the request object is the whole SOAP body rather than being
    /// wrapped in an operation element, so with document style the body element's qualified name is
    /// what tells one request from another and must stay unique across the interface. The
    /// XmlSeeAlso list adds the four ObjectFactory classes (commons protocol v2, recipe core v4,
    /// commons core v2 and recipe protocol v4) to the XML binding context, so element and type
    /// declarations from those packages are known even where no method signature names them.
    /// </summary>
    [SOAPBinding(parameterStyle = SOAPBinding.ParameterStyle.__Enum.BARE)]
    [WebService(targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", name = "RecipeExecutorPortType")]
    [XmlSeeAlso(new Type[]
    {
        typeof(be.belvilio.draratro.commons.protocol.v2.ObjectFactory),
        typeof(be.belvilio.draratro.recipe.core.v4.ObjectFactory),
        typeof(be.belvilio.draratro.commons.core.v2.ObjectFactory),
        typeof(be.belvilio.draratro.recipe.protocol.v4.ObjectFactory)
    })]
    public interface RecipeExecutorPortType
    {
        // Worked example of the shared pattern: calling revokePrescription sends SOAPAction
        // urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription with a
        // RevokePrescriptionRequest body element, and the reply body must be a
        // RevokePrescriptionResponse element in the same namespace to bind to the return type.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription")]
        [WebResult(name = "RevokePrescriptionResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        RevokePrescriptionResponseType revokePrescription(
            [WebParam(partName = "body", name = "RevokePrescriptionRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] RevokePrescriptionRequestType rprt);

        // Declared identically in RecipePatientPortType, with the same action URI and element
        // names, so both port types put the same envelope on the wire for this call.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions")]
        [WebResult(name = "ListOpenPrescriptionsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListOpenPrescriptionsResponseType listOpenPrescriptions(
            [WebParam(partName = "body", name = "ListOpenPrescriptionsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListOpenPrescriptionsRequestType loprt);

        // markAsDelivered, markAsUnDelivered and markAsArchived each carry their own request and
        // response types, so each state change is a separate operation rather than one call with a
        // status argument.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:markAsDelivered")]
        [WebResult(name = "MarkAsDeliveredResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        MarkAsDeliveredResponseType markAsDelivered(
            [WebParam(partName = "body", name = "MarkAsDeliveredRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] MarkAsDeliveredRequestType madrt);

        // The upper-case D in UnDelivered appears in the action URI, both element names and the
        // method name; URIs and XML names are case-sensitive, so the casing cannot change in one
        // place without changing what goes on the wire.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:markAsUnDelivered")]
        [WebResult(name = "MarkAsUnDeliveredResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        MarkAsUnDeliveredResponseType markAsUnDelivered(
            [WebParam(partName = "body", name = "MarkAsUnDeliveredRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] MarkAsUnDeliveredRequestType maudrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listRelations")]
        [WebResult(name = "ListRelationsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListRelationsResponseType listRelations(
            [WebParam(partName = "body", name = "ListRelationsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListRelationsRequestType lrrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:putRidsInProcess")]
        [WebResult(name = "PutRidsInProcessResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        PutRidsInProcessResponseType putRidsInProcess(
            [WebParam(partName = "body", name = "PutRidsInProcessRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] PutRidsInProcessRequestType priprt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:createFeedback")]
        [WebResult(name = "CreateFeedbackResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        CreateFeedbackResponseType createFeedback(
            [WebParam(partName = "body", name = "CreateFeedbackRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] CreateFeedbackRequestType cfrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:markAsArchived")]
        [WebResult(name = "MarkAsArchivedResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        MarkAsArchivedResponseType markAsArchived(
            [WebParam(partName = "body", name = "MarkAsArchivedRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] MarkAsArchivedRequestType maart);

        // Same action URI and element names as getPrescriptionStatus in RecipePatientPortType, so
        // changes here should be mirrored there.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus")]
        [WebResult(name = "GetPrescriptionStatusResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        GetPrescriptionStatusResponseType getPrescriptionStatus(
            [WebParam(partName = "body", name = "GetPrescriptionStatusRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] GetPrescriptionStatusRequestType gpsrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getProfile")]
        [WebResult(name = "GetProfileResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        GetProfileResponseType getProfile(
            [WebParam(partName = "body", name = "GetProfileRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] GetProfileRequestType gprt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listNotifications")]
        [WebResult(name = "ListNotificationsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListNotificationsResponseType listNotifications(
            [WebParam(partName = "body", name = "ListNotificationsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListNotificationsRequestType lnrt);

        // The executor's way to fetch a single prescription; its action and element names differ
        // from the patient port type's getPrescription, so the two are distinct operations on the
        // wire.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionForExecutor")]
        [WebResult(name = "GetPrescriptionForExecutorResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        GetPrescriptionForExecutorResponseType getPrescriptionForExecutor(
            [WebParam(partName = "body", name = "GetPrescriptionForExecutorRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] GetPrescriptionForExecutorRequestType gpfert);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listRidsHistory")]
        [WebResult(name = "ListRidsHistoryResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListRidsHistoryResponseType listRidsHistory(
            [WebParam(partName = "body", name = "ListRidsHistoryRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListRidsHistoryRequestType lrhrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listReservations")]
        [WebResult(name = "ListReservationsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListReservationsResponseType listReservations(
            [WebParam(partName = "body", name = "ListReservationsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListReservationsRequestType lrrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:updateProfile")]
        [WebResult(name = "UpdateProfileResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        UpdateProfileResponseType updateProfile(
            [WebParam(partName = "body", name = "UpdateProfileRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] UpdateProfileRequestType uprt);

        // updateReservation is also declared in RecipePatientPortType with the same action and
        // element names, while listReservations above exists only on this port type.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation")]
        [WebResult(name = "UpdateReservationResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        UpdateReservationResponseType updateReservation(
            [WebParam(partName = "body", name = "UpdateReservationRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] UpdateReservationRequestType urrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listRidsInProcess")]
        [WebResult(name = "ListRidsInProcessResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListRidsInProcessResponseType listRidsInProcess(
            [WebParam(partName = "body", name = "ListRidsInProcessRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListRidsInProcessRequestType lriprt);
    }
}
