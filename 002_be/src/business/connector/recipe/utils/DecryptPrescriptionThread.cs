/*
 * Contract for one decryption task: execute runs it, and getError returns the
 * IntegrationModuleException it recorded.
 */
using be.business.connector.core.exceptions;

namespace be.business.connector.recipe.utils
{
    public interface DecryptPrescriptionThread
    {
        void execute();
        IntegrationModuleException getError();
    }
}
