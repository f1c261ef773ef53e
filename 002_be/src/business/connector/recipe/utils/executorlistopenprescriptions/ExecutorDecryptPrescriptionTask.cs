/*
 * Decrypts one open prescription for an executor. The constructor gives the base
 * DecryptPrescriptionTask the prescription's encryption key id and encrypted payload, together
 * with the shared semaphore, the pharmacy and key service tokens, both credentials, the SAML
 * assertion, the private key map, the key service and the crypto helper. It also keeps the wrapper
 * object itself. getPrescription later writes the base task's decrypted result back into that
 * wrapper, so callers get the same object type they passed in.
 */
using org.w3c.dom;
using System;
using be.business.connector.recipe.executor.dto;
using be.business.connector.core.utils;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.draratro.technicalconnector.service.kgss.impl;
using be.recipe.services.executor;
using be.draratro.technicalconnector.service.sts.security.impl;
using IKVM.Attributes;
using java.util;
using java.util.concurrent;
namespace be.business.connector.recipe.utils.executorlistopenprescriptions
{
    public class ExecutorDecryptPrescriptionTask : DecryptPrescriptionTask
    {
        // Instance initializers
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        GetOpenPrescriptionForExecutor prescription;


        // Constructors
        [LineNumberTable(new byte[]
			{
				159, 137, 98, 127, 6, 104
			})]
        [Signature("(Lbe/recipe/services/executor/GetOpenPrescriptionForExecutor;Ljava/util/concurrent/Semaphore;[B[BLbe/draratro/technicalconnector/service/sts/security/impl/KeyPairCredential;Lbe/draratro/technicalconnector/service/sts/security/impl/KeyPairCredential;Lorg/w3c/dom/Element;Ljava/util/Map<Ljava/lang/String;Ljava/security/PrivateKey;>;Lbe/draratro/technicalconnector/service/kgss/impl/KgssServiceImpl;Lbe/business/connector/core/technical/connector/utils/Crypto;)V")]
        public ExecutorDecryptPrescriptionTask(GetOpenPrescriptionForExecutor prescription, Semaphore semaphore, byte[] pharmacyEtk, byte[] kgssEtk, KeyPairCredential encryptionCredential, KeyPairCredential holderOfKeyCredential, Element samlAssertion, Map encryptionPrivateKeys, KgssServiceImpl kgssService, Crypto crypto) : base(prescription.getEncryptionKeyId(), prescription.getPrescription(), semaphore, pharmacyEtk, kgssEtk, encryptionCredential, holderOfKeyCredential, samlAssertion, encryptionPrivateKeys, kgssService, crypto)
        {
			this.prescription = prescription;
		}

        [LineNumberTable(new byte[]
			{
				159, 136, 130, 108, 146
			})]
        public virtual GetOpenPrescriptionForExecutor getPrescription()
		{
			if (this.decryptedPrescription != null)
			{
				// The wrapper is changed in place, so the caller's original object now holds the
				// decrypted content too; until decryptedPrescription is set, the wrapper still
				// carries the encrypted payload. Calling this again only writes the same value
				// again.
				this.prescription.setPrescription(this.decryptedPrescription);
			}
			return this.prescription;
		}
	}
}
