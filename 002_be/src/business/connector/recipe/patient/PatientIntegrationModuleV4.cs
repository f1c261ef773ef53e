/*
 * Patient-side contract. Parameter-object getData and putData overloads cover vision,
 * reservations, status and open rids, and calls keyed by a rid string fetch or revoke a
 * prescription.
 */
using be.recipe.services.patient;

namespace be.business.connector.recipe.patient;

public interface PatientIntegrationModuleV4
{
    GetVisionResult getData(GetVisionParam gvp);

    PutVisionResult putData(PutVisionParam pvp);

	/// <summary>
	/// Marked Obsolete for C# callers and Deprecated for Java callers, yet implementers must still
	/// provide it.
	/// </summary>
	[System.Obsolete]
	[java.lang.Deprecated]
    CreateReservationResult putData(CreateReservationParam crp);

    GetPrescriptionStatusResult getData(GetPrescriptionStatusParam gpsp);

    ListOpenRidsResult getData(ListOpenRidsParam lorp);

    ListPatientPrescriptionsResult listOpenPrescriptions(ListPatientPrescriptionsParam lppp);

    ListPatientPrescriptionsResult decryptListPatientPrescriptionsResult(ListPatientPrescriptionsResult lppr);

    GetPrescriptionForPatientResult getPrescription(string rid);

    void revokePrescription(string rid, string revocationReason);
}
