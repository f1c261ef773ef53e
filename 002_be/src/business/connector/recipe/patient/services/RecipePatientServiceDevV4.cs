/*
 * Patient service contract in request/response form over be.recipe.services.patient types. Each of
 * its eight methods takes one request object and returns its own Response type.
 */
using be.recipe.services.patient;

namespace be.business.connector.recipe.patient.services;

public interface RecipePatientServiceDevV4
{
    /// <summary>
    /// Unlike RecipePatientServiceV4, this contract has no feedback-flag, relation or rids-history
    /// calls.
    /// </summary>
    GetPrescriptionForPatientResponse getPrescriptionForPatient(GetPrescriptionForPatient gpfp);

    RevokePrescriptionResponse revokePrescription(RevokePrescription rp);

    GetVisionResponse getVision(GetVision gv);

    PutVisionResponse putVision(PutVision pv);

    CreateReservationResponse createReservation(CreateReservation cr);

    GetPrescriptionStatusResponse getPrescriptionStatus(GetPrescriptionStatus gps);

    ListOpenRidsResponse listOpenRids(ListOpenRids lor);

    ListPatientPrescriptionResponse listOpenPrescriptions(ListPatientPrescription lpp);
}
