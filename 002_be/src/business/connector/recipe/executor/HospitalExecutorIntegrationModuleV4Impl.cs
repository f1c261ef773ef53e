using System;
using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.core;
using be.recipe.services.executor;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;

namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// Recipe v4 executor module for a hospital pharmacy. It makes the same calls as the pharmacy
    /// module; only the prescription key is asked from KGSS with the hospital's own encryption
    /// token, as in the development variant HospitalExecutorIntegrationModuleDevV4Impl.
    /// </summary>
    public class HospitalExecutorIntegrationModuleV4Impl : ExecutorIntegrationModuleV4Impl
    {
        public HospitalExecutorIntegrationModuleV4Impl()
        {
        }

        /// <summary>
        /// Unseals the outer envelope with the symmetric key, checks its status before any key is
        /// fetched, then decrypts the prescription with the key KGSS gives for the first hospital
        /// (NIHII_HOSPITAL) token of the requestor.
        /// </summary>
        protected internal override GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(GetPrescriptionForExecutorResultSealed), typeof(object));
            string requestorId = StandaloneRequestorProvider.getRequestorIdInformation();
            string requestorType = StandaloneRequestorProvider.getRequestorTypeInformation();
            GetPrescriptionForExecutorResultSealed resultSealed = (GetPrescriptionForExecutorResultSealed)marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
            GetPrescriptionForExecutorResult result = new GetPrescriptionForExecutorResult(resultSealed);
            result.setStatus(resultSealed.getStatus());
            checkStatus((ResponseType)result);
            result.setSealedContent(resultSealed.getPrescription());
            KeyResult keyResult = getKeyFromKgss(resultSealed.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.NIHII_HOSPITAL, requestorId).get(0)).getEncoded());
            byte[] prescription = unsealWithSymKey(resultSealed, keyResult, requestorId, requestorType);
            result.setPrescription(prescription);
            result.setEncryptionKey(keyResult.getSecretKey().getEncoded());
            return result;
        }
    }
}
