/*
 * Extends the decryption task contract with getPrescription, which returns a
 * ListPrescriptions.Response.PlainText from the prescriber API.
 */
using be.business.connector.recipe.utils;
using be.recipe.api.prescriber;

namespace be.business.connector.recipe.utils.prescriberlistprescriptions
{
    public interface DecryptPrescriberPrescriptionThread : DecryptPrescriptionThread
    {
        ListPrescriptions.Response.PlainText getPrescription();
    }
}
