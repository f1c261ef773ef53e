/*
 * Declares the prescriber-side v4 service in terms of plain request and response objects without
 * the Type suffix used by the SOAP port types, with one method per prescriber operation plus two
 * forms of prescription creation.
 */
using be.belvilio.draratro.recipe.protocol.v4;
using java.util;
using org.w3c.dom;
using be.draratro.technicalconnector.service.sts.security.impl;

namespace be.business.connector.recipe.prescriber.services
{
    public interface RecipePrescriberServiceV4
    {
        CreatePrescriptionResponse createPrescription(CreatePrescriptionRequest cpr);
        /// <summary>
        /// Overload that also accepts a DOM Element and a KeyPairCredential from the STS security
        /// package alongside the request.
        /// </summary>
        CreatePrescriptionResponse createPrescription(CreatePrescriptionRequest cpr, Element e, KeyPairCredential kpc);

        #region prescriber v4 methods
        RevokePrescriptionResponse revokePrescription(RevokePrescriptionRequest rpr);

        /// <summary>
        /// Returns GetPrescriptionResponse even though the method name carries a ForPrescriber
        /// suffix.
        /// </summary>
        GetPrescriptionResponse getPrescriptionForPrescriber(GetPrescriptionRequest gpr);
        ListOpenRidsResponse listOpenRids(ListOpenRidsRequest lorr);
        SendNotificationResponse sendNotification(SendNotificationRequest snr);
        PutFeedbackFlagResponse putFeedbackFlag(PutFeedbackFlagRequest pffr);
        ListFeedbacksResponse listFeedbacks(ListFeedbacksRequest lfr);
        GetValidationPropertiesResponse getValidationProperties(GetValidationPropertiesRequest gvpr);
        GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest gpsr);
        PutVisionForPrescriberResponse putVisionForPrescriber(PutVisionForPrescriberRequest pvfpr);
        ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest lrhr);
        #endregion
    }
}
