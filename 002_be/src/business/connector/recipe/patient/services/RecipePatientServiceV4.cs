/*
 * Patient service contract over protocol.v4 messages. Each of its thirteen methods takes one
 * Request and returns one Response. It covers the eight operations of RecipePatientServiceDevV4
 * plus feedback-flag, relation and rids-history calls.
 */
using be.belvilio.draratro.recipe.protocol.v4;

namespace be.business.connector.recipe.patient.services;

public interface RecipePatientServiceV4
{
    /// <summary>
    /// Message names can differ from method names: getPrescriptionForPatient uses
    /// GetPrescriptionRequest, and putVision uses PutVisionForPatientRequest.
    /// </summary>
    GetPrescriptionResponse getPrescriptionForPatient(GetPrescriptionRequest gpr);

    RevokePrescriptionResponse revokePrescription(RevokePrescriptionRequest rpr);

    PutFeedbackFlagResponse putFeedbackFlag(PutFeedbackFlagRequest pffr);

    GetVisionResponse getVision(GetVisionRequest gvr);

    PutVisionForPatientResponse putVision(PutVisionForPatientRequest pvfpr);

    ListRelationsResponse listRelations(ListRelationsRequest lrr);

    CreateRelationResponse createRelation(CreateRelationRequest crr);

    RevokeRelationResponse revokeRelation(RevokeRelationRequest rrr);

    CreateReservationResponse createReservation(CreateReservationRequest crr);

    GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatusRequest gpsr);

    ListRidsHistoryResponse listRidsHistory(ListRidsHistoryRequest lrhr);

    ListOpenRidsResponse listOpenRids(ListOpenRidsRequest lorr);

    ListOpenPrescriptionsResponse listOpenPrescriptions(ListOpenPrescriptionsRequest lopr);
}
