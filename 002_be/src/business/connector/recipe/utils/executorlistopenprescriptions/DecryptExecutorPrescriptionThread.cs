/*
 * Extends the decryption task contract with getPrescription, which returns a
 * GetOpenPrescriptionForExecutor from the executor services package.
 */
using be.business.connector.recipe.utils;
using be.recipe.services.executor;

namespace be.business.connector.recipe.utils.executorlistopenprescriptions
{
    public interface DecryptExecutorPrescriptionThread : DecryptPrescriptionThread
    {
        GetOpenPrescriptionForExecutor getPrescription();
    }
}
