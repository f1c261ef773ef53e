/*
 * Decrypts listed prescriptions and reservations, and lists mandates, for v4 executor modules
 * whose service calls are declared here and left to subclasses. A single open prescription is
 * decrypted in three steps: the key comes from KGSS for the pharmacy's own token, the content is
 * unsealed with that key, and the result is decompressed into a copy. Whole list results go to an
 * ExecutorDecryptionUtils built from the same property handler and encryption utils as the module.
 * Mandate listing goes through a client created on first use, which shares the static sessionMap
 * with every instance, so sessions stored by one module can be seen by the others.
 */
using System;
using be.business.connector.core.domain;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor.dto;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.recipe.services.core;
using be.recipe.services.executor;
using IKVM.Attributes;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;

namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// Common base of the v4 executor modules: the session map shared by the list calls, the
    /// decryption of listed prescriptions and reservations, and the mandate listing. The calls to
    /// the service itself are left to the subclasses.
    /// </summary>
    public abstract class AbstractExecutorIntegrationModuleV4 : AbstractExecutorIntegrationModule, ExecutorIntegrationModuleV4, be.recipe.api.executor.ListMandatesByMandateHolder.Command
    {
        /// <summary>
        /// Session bytes returned by the last list call, keyed by MultiKey(requestor id, patient or
        /// mandate holder id); shared by every module instance, emptied by clearSession.
        /// </summary>
        [Signature("Ljava/util/Map<Lorg/apache/commons/collections/keyvalue/MultiKey;[B>;")]
        protected internal static java.util.Map sessionMap = new java.util.HashMap();

        /// <summary>
        /// Built once per module in the constructor and used by every list decryption method below.
        /// </summary>
        private ExecutorDecryptionUtils executorDecryptionUtils;

        /// <summary>
        /// Created on the first mandate listing; it reads and stores its sessions in sessionMap.
        /// </summary>
        private RecipeExecutorClient recipeExecutorClient;

        /// <summary>
        /// The base constructor has already asserted that the configuration is initialised and
        /// created the module's symmetric key, so the getters used here return the shared
        /// instances.
        /// </summary>
        public AbstractExecutorIntegrationModuleV4()
        {
            this.executorDecryptionUtils = new ExecutorDecryptionUtils(getPropertyHandler(), getEncryptionUtils());
        }

        /// <summary>
        /// The overloads below that take mandateHolderId and MandateHolderType are the variants
        /// that name a mandate holder; the others take only the rid or parameters.
        /// </summary>
        public abstract ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam lopp);

        public abstract GetPrescriptionStatusResult getData(GetPrescriptionStatusParam gpsp);

        public abstract ListRidsHistoryResult getData(ListRidsHistoryParam lrhp);

        public abstract ListReservationsResult getData(ListReservationsParam lrp);

        public abstract ListReservationsResult listReservationsDecrypted(ListReservationsParam lrp);

        public abstract ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(ListReservationsParam lrp);

        public abstract ListRidsInProcessResult getData(ListRidsInProcessParam lripp);

        public abstract PutRidsInProcessResult putData(PutRidsInProcessParam pripp);

        public abstract GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid);

        [Signature("(Ljava/util/List<Ljava/lang/String;>;)Ljava/util/List<Lbe/business/connector/recipe/executor/domain/GetPrescriptionForExecutorResult;>;")]
        public abstract java.util.List getAndMarkAsDelivered(java.util.List rids);

        public abstract GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType);

        public abstract ListRelationsResult getData(ListRelationsParam lrp);

        public abstract GetPrescriptionForExecutorResult getPrescription(string rid);

        public abstract GetPrescriptionForExecutorResult getPrescription(string rid, bool skipInProcess);

        public abstract GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType);

        public abstract GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType, bool skipInProcess);

        public abstract void markAsArchived(string rid);

        public abstract void markAsArchived(string rid, string mandateHolderId, MandateHolderType mandateHolderType);

        public abstract void markAsDelivered(string rid);

        public abstract void markAsDelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType);

        public abstract void markAsUndelivered(string rid);

        public abstract void markAsUndelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType);

        public abstract void revokePrescription(string rid, string reason);

        public abstract void revokePrescription(string rid, string reason, string mandateHolderId, MandateHolderType mandateHolderType);

        [Signature("(Z)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        public abstract java.util.List listNotifications(bool readFlag);

        [Signature("(ZLjava/lang/String;Lbe/recipe/services/core/MandateHolderType;)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        public abstract java.util.List listNotifications(bool readFlag, string mandateHolderId, MandateHolderType mandateHolderType);

        public abstract void createFeedback(string prescriberId, string rid, byte[] feedbackText);

        public abstract void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, MandateHolderType mandateHolderType);

        public abstract ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(ListOpenPrescriptionsParam lopp);

        public abstract ListOpenPrescriptionsResult listOpenPrescriptionsDecryptedSingleThreaded(ListOpenPrescriptionsParam lopp);

        public abstract ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(ListOpenPrescriptionsParam lopp);

        /// <summary>
        /// sessionMap is static, so whatever a subclass clears here is cleared for every module
        /// instance and for the mandate client.
        /// </summary>
        public abstract void clearSession();

        /// <summary>
        /// Decrypts the prescription of one listed open prescription with the key KGSS gives the
        /// pharmacy; the given object keeps its encrypted content, a copy is returned.
        /// </summary>
        public virtual GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(GetOpenPrescriptionForExecutor gopfe)
        {
            // Only IOException is caught; a failure from the token lookup, the key service or the
            // unsealing propagates to the caller unchanged.
            try
            {
                // The own token is looked up as NIHII_PHARMACY with the requestor's id, and only
                // the first token of the list is used. ETKHelper caches the tokens per identifier,
                // and KgssServiceImpl caches keys per key id, so prescriptions sharing a key cost
                // one key service call.
                string requestorIdInformation = be.business.connector.common.StandaloneRequestorProvider.getRequestorIdInformation();
                KeyResult keyFromKgss = getKeyFromKgss(gopfe.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, requestorIdInformation).get(0)).getEncoded());
                // The unsealed bytes are still GZIP-compressed; they are decompressed when the
                // copy is filled.
                byte[] unsealedPrescription = unsealPrescriptionForUnknown(keyFromKgss, gopfe.getPrescription());
                // A new object receives every field, so the caller's gopfe keeps its sealed
                // prescription.
                GetOpenPrescriptionForExecutor decryptedPrescription = new GetOpenPrescriptionForExecutor();
                decryptedPrescription.setCreationDate(gopfe.getCreationDate());
                decryptedPrescription.setEncryptionKeyId(gopfe.getEncryptionKeyId());
                decryptedPrescription.setFeedbackAllowed(gopfe.isFeedbackAllowed());
                decryptedPrescription.setId(gopfe.getId());
                decryptedPrescription.setPatientId(gopfe.getPatientId());
                decryptedPrescription.setPrescriberId(gopfe.getPrescriberId());
                // Content that is not GZIP data throws IOException here, which the catch below
                // turns into the uncompression error.
                decryptedPrescription.setPrescription(IOUtils.decompress(unsealedPrescription));
                decryptedPrescription.setPrescriptionType(gopfe.getPrescriptionType());
                decryptedPrescription.setRid(gopfe.getRid());
                decryptedPrescription.setStatus(gopfe.getStatus());
                decryptedPrescription.setExpirationDate(gopfe.getExpirationDate());
                return decryptedPrescription;
            }
            catch (java.io.IOException ex)
            {
                // errorHandler always throws; the message is the label text of
                // "error.data.uncompression", or the IOException message followed by "
                // [error.data.uncompression]" when that label is missing.
                Exceptionutils.errorHandler(ex, "error.data.uncompression");
            }
            // Reached only if errorHandler returned, which the shown code never does; the method
            // needs a return value on this path.
            return null;
        }

        /// <summary>
        /// Each list decryption is delegated to executorDecryptionUtils, whose methods decide how
        /// the items are processed and how failures are reported.
        /// </summary>
        public virtual ListOpenPrescriptionsResult decryptListOpenPrescriptionsResult(ListOpenPrescriptionsResult lopr)
        {
            return executorDecryptionUtils.decryptPrescriptions(lopr);
        }

        public virtual ListOpenPrescriptionsResult decryptListOpenPrescriptionsResultSingleThreaded(ListOpenPrescriptionsResult lopr)
        {
            return executorDecryptionUtils.decryptPrescriptionsSingleThreaded(lopr);
        }

        public virtual ListOpenPrescriptionsResultWithExceptions decryptListOpenPrescriptionsResultWithExceptions(ListOpenPrescriptionsResult lopr)
        {
            return executorDecryptionUtils.decryptPrescriptionsWithException(lopr);
        }

        public virtual ListReservationsResult decryptListReservationsResult(ListReservationsResult lrr)
        {
            return executorDecryptionUtils.decryptReservations(lrr);
        }

        public virtual ListReservationsResultWithExceptions decryptListReservationsResultWithExceptions(ListReservationsResult lrr)
        {
            return executorDecryptionUtils.decryptReservationsWithExceptions(lrr);
        }

        /// <summary>
        /// Lists the mandates held by the requested mandate holder through the typed executor
        /// client, which continues from the session kept in sessionMap.
        /// </summary>
        [Signature("(Lbe/recipe/api/executor/ListMandatesByMandateHolder;)Ljava8/util/stream/Stream<Lbe/recipe/api/executor/ListMandatesByMandateHolder$Response;>;")]
        public virtual java8.util.stream.Stream listMandates(be.recipe.api.executor.ListMandatesByMandateHolder request)
        {
            // A failed construction leaves the field null, so the next listing tries to create the
            // client again.
            if (recipeExecutorClient == null)
            {
                try
                {
                    // The static sessionMap itself is passed in, so sessions the client stores are
                    // shared by all module instances.
                    recipeExecutorClient = new RecipeExecutorClient(getPropertyHandler(), sessionMap);
                }
                catch (javax.xml.datatype.DatatypeConfigurationException ex)
                {
                    // The configuration failure is wrapped in a RuntimeException that keeps it as
                    // its cause.
                    throw new java.lang.RuntimeException(ex);
                }
            }
            // The result is a stream of responses from the client; the request names the mandate
            // holder whose mandates are listed.
            return recipeExecutorClient.listMandates(request);
        }
    }
}
