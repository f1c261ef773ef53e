/*
 * Prescriber service contract in request/response form over be.recipe.services.prescriber types.
 * Each of its eleven methods takes one request object and returns one Response.
 */
using be.recipe.services.prescriber;

namespace be.business.connector.recipe.prescriber.services;

public interface RecipePrescriberServiceDevV4
{
    CreatePrescriptionResponse createPrescription(CreatePrescription cp);

    RevokePrescriptionResponse revokePrescription(RevokePrescription rp);

    GetPrescriptionForPrescriberResponse getPrescriptionForPrescriber(GetPrescriptionForPrescriber gpfp);

    ListOpenRidsResponse listOpenRids(ListOpenRids lor);

    SendNotificationResponse sendNotification(SendNotification sn);

    /// <summary>
    /// Request names do not always match method names: putFeedbackFlag takes UpdateFeedbackFlag,
    /// and putVisionForPrescriber takes PutVision.
    /// </summary>
    UpdateFeedbackFlagResponse putFeedbackFlag(UpdateFeedbackFlag uff);

    ListFeedbacksResponse listFeedbacks(ListFeedbacks lf);

    ValidationPropertiesResponse getValidationProperties(ValidationProperties vp);

    GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus gps);

    PutVisionResponse putVisionForPrescriber(PutVision pv);

    ListRidsHistoryResponse listRidsHistory(ListRidsHistory lrh);
}
