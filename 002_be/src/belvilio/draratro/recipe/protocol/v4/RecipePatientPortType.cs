/*
 * Declares the patient-side SOAP contract for the same recipe protocol v4 namespace, with ten
 * operations built on the same pattern as the executor port type: a SOAPAction made of the
 * namespace URN and the method name, and a bare request and response element named after the
 * operation. Four operations (revokePrescription, listOpenPrescriptions, updateReservation and
 * getPrescriptionStatus) repeat the executor port type's declarations exactly, so the two
 * interfaces send identical envelopes for those calls. The remaining operations cover open RIDs,
 * vision, single-prescription retrieval, executor profiles and reservation creation.
 */
using be.belvilio.draratro.recipe.core.v4;
using javax.jws;
using javax.jws.soap;
using javax.xml.bind.annotation;
using System;

namespace be.belvilio.draratro.recipe.protocol.v4
{
    /// <summary>
    /// Same binding as the executor port type: bare document parameters and the same four
    /// ObjectFactory classes in the binding context; only the order of the attributes differs, and
    /// that order has no effect.
    /// </summary>
    [WebService(targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", name = "RecipePatientPortType")]
    [SOAPBinding(parameterStyle = SOAPBinding.ParameterStyle.__Enum.BARE)]
    [XmlSeeAlso(new Type[]
    {
        typeof(be.belvilio.draratro.commons.protocol.v2.ObjectFactory),
        typeof(be.belvilio.draratro.recipe.core.v4.ObjectFactory),
        typeof(be.belvilio.draratro.commons.core.v2.ObjectFactory),
        typeof(be.belvilio.draratro.recipe.protocol.v4.ObjectFactory)
    })]
    public interface RecipePatientPortType
    {
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:revokePrescription")]
        [WebResult(name = "RevokePrescriptionResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        RevokePrescriptionResponseType revokePrescription(
            [WebParam(partName = "body", name = "RevokePrescriptionRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] RevokePrescriptionRequestType rprt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listOpenPrescriptions")]
        [WebResult(name = "ListOpenPrescriptionsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListOpenPrescriptionsResponseType listOpenPrescriptions(
            [WebParam(partName = "body", name = "ListOpenPrescriptionsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListOpenPrescriptionsRequestType loprt);

        // Uses the ...Type-suffixed protocol classes, unlike the listOpenRids method in
        // RecipePrescriberServiceV4, which takes ListOpenRidsRequest and returns
        // ListOpenRidsResponse.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:listOpenRids")]
        [WebResult(name = "ListOpenRidsResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        ListOpenRidsResponseType listOpenRids(
            [WebParam(partName = "body", name = "ListOpenRidsRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] ListOpenRidsRequestType lorrt);

        // putVisionForPatient and getVision form a write and read pair that exists only on this
        // port type; the executor port type declares neither.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:putVisionForPatient")]
        [WebResult(name = "PutVisionForPatientResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        PutVisionForPatientResponseType putVisionForPatient(
            [WebParam(partName = "body", name = "PutVisionForPatientRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] PutVisionForPatientRequestType pvfprt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getVision")]
        [WebResult(name = "GetVisionResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        GetVisionResponseType getVision(
            [WebParam(partName = "body", name = "GetVisionRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] GetVisionRequestType gvrt);

        // Named plain getPrescription, with GetPrescriptionRequest and GetPrescriptionResponse
        // elements, unlike the executor's getPrescriptionForExecutor.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescription")]
        [WebResult(name = "GetPrescriptionResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        GetPrescriptionResponseType getPrescription(
            [WebParam(partName = "body", name = "GetPrescriptionRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] GetPrescriptionRequestType gprt);

        // Lets the patient side read an executor's profile, whereas the executor port type exposes
        // getProfile and updateProfile for its own profile.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getExecutorProfile")]
        [WebResult(name = "GetExecutorProfileResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        GetExecutorProfileResponseType getExecutorProfile(
            [WebParam(partName = "body", name = "GetExecutorProfileRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] GetExecutorProfileRequestType geprt);

        // createReservation is declared only here; the executor port type can update and list
        // reservations but has no create operation.
        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:createReservation")]
        [WebResult(name = "CreateReservationResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        CreateReservationResponseType createReservation(
            [WebParam(partName = "body", name = "CreateReservationRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] CreateReservationRequestType crrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:updateReservation")]
        [WebResult(name = "UpdateReservationResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        UpdateReservationResponseType updateReservation(
            [WebParam(partName = "body", name = "UpdateReservationRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] UpdateReservationRequestType urrt);

        [WebMethod(action = "urn:be:belvilio:draratro:recipe:protocol:v4:getPrescriptionStatus")]
        [WebResult(name = "GetPrescriptionStatusResponse", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4", partName = "body")]
        GetPrescriptionStatusResponseType getPrescriptionStatus(
            [WebParam(partName = "body", name = "GetPrescriptionStatusRequest", targetNamespace = "urn:be:belvilio:draratro:recipe:protocol:v4")] GetPrescriptionStatusRequestType gpsrt);
    }
}
