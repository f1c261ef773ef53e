/*
 * Extends PatientIntegrationModuleV4 and repeats six of its signatures, adding no new operations.
 */
using be.recipe.services.patient;

namespace be.business.connector.recipe.patient;

[IKVM.Attributes.Implements(typeof(PatientIntegrationModuleV4))]
public interface PatientIntegrationModuleDevV4 : PatientIntegrationModuleV4
{
    GetVisionResult getData(GetVisionParam gvp);
    PutVisionResult putData(PutVisionParam pvp);

    /// <summary>
    /// Redeclared here without the Obsolete marking that the base interface carries.
    /// </summary>
    CreateReservationResult putData(CreateReservationParam crp);
    GetPrescriptionStatusResult getData(GetPrescriptionStatusParam gpsp);
    ListOpenRidsResult getData(ListOpenRidsParam lorp);

    ListPatientPrescriptionsResult listOpenPrescriptions(ListPatientPrescriptionsParam lppp);
}
