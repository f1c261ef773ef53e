/*
 * Contract for a named task that builds one prescription: execute, join (documented as throwing
 * InterruptedException), getName, and getData returning a CreatePrescriptionDTO.
 */
using be.business.connector.recipe.prescriber.dto;

namespace be.business.connector.recipe.utils.prescribercreatebulkprescriptions
{
    public interface CreateEncryptedPrescriptionsThread
    {
        void execute();

        string getName();

        /**
         * @throws InterruptedException
         */
        void join();

        CreatePrescriptionDTO getData();
    }
}
