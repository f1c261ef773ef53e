/*
 * Extends PrescriberIntegrationModuleV4 and repeats six of its members by name and parameter type
 * names, adding no new operations.
 */
using be.recipe.services.prescriber;

namespace be.business.connector.recipe.prescriber;

[IKVM.Attributes.Implements(typeof(PrescriberIntegrationModuleV4))]
public interface PrescriberIntegrationModuleDevV4 : PrescriberIntegrationModuleV4
{
    /// <summary>
    /// Of the three createPrescription overloads on the base, only the six-argument one ending in
    /// idUzi is repeated here.
    /// </summary>
    string createPrescription(bool validate, string mediaType, byte[] creator, string onBehalfOf, string delegateSsin, string idUzi);

    GetPrescriptionStatusResult getData(GetPrescriptionStatusParam gpsp);

    ListRidsHistoryResult getData(ListRidsHistoryParam lrhp);

    PutVisionResult putData(PutVisionParam pvp);

    ListOpenRidsResult getData(ListOpenRidsParam lorp);

    ValidationPropertiesResult getData(ValidationPropertiesParam vpp);
}
