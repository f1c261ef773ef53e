/*
 * Carries out the pharmacy-side executor operations of the prescription service: reading,
 * archiving, delivering, undelivering and revoking prescriptions, sending feedback, listing
 * notifications, and listing reservations, open prescriptions, RID history, relations and
 * in-process RIDs. Most public operations first check the pharmacy session. Each then builds a
 * request whose parameter is sealed, stamps it with a program identification and a fresh random
 * mguid, and sends it through the RecipeExecutorServiceDevV4Impl singleton. The sealed result is
 * unsealed with getSymmKey() and passed to checkStatus, and failures end in
 * Exceptionutils.errorHandler. State is shared through the static sessionMap, which three queries
 * fill and read back, and through the prescription cache, which getPrescription fills and
 * getAndMarkAsDelivered reads.
 */
using System;
using IKVM.Runtime;
using javax.xml.ws;
using be.business.connector.core.utils;
using be.business.connector.core.domain;
using be.business.connector.recipe.executor.domain;
using be.business.connector.recipe.executor.services;
using be.business.connector.core.exceptions;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using org.apache.commons.collections.keyvalue;
using org.apache.commons.lang;
using be.business.connector.recipe.executor.dto;
using be.business.connector.projects.common.utils;
using be.business.connector.common;
using be.belvilio.draratro.etee.crypto.encrypt;

namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// Most operations use a trio of private helpers: one builds the request object, one seals the
    /// parameter through sealForRecipe, and one unseals the response. The public methods chain
    /// them. Each method that returns a value has its null return after the catch block, so it
    /// yields null only when errorHandler returns instead of throwing.
    /// </summary>
    public class ExecutorIntegrationModuleDevV4Impl : AbstractExecutorIntegrationModuleV4, ExecutorIntegrationModuleV4, ExecutorIntegrationModuleDevV4, be.recipe.api.executor.ListMandatesByMandateHolder.Command
    {
        /// <summary>
        /// Attaches the session stored by an earlier open-prescriptions query before sealing. The
        /// lookup key is the requestor id plus the mandate holder id, or the patient id when the
        /// mandate holder id is null, empty or whitespace. Example: mandateHolderId " " with
        /// patientId P looks up the pair (requestor, P).
        /// </summary>
        private be.recipe.services.executor.ListOpenPrescriptions getOpenPrescriptionList(be.recipe.services.executor.ListOpenPrescriptionsParam param)
        {
            param.setSession((byte[])sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), !StringUtils.isNotBlank(param.getMandateHolderId()) ? param.getPatientId() : param.getMandateHolderId())));
            be.recipe.services.executor.ListOpenPrescriptions listOpenPrescriptions = new be.recipe.services.executor.ListOpenPrescriptions();
            // The session must already be on param here, because sealing captures the parameter as
            // it is at this moment; changes made to param afterwards are not part of the request.
            listOpenPrescriptions.setListOpenPrescriptionsParamSealed(this.getSealedData(param));
            // programId is derived from the runtime class name, so a subclass sends a different
            // program identification from this class.
            listOpenPrescriptions.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            // Each request gets its own random UUID; it is the value later handed to errorHandler
            // when the call fails.
            listOpenPrescriptions.setMguid(java.util.UUID.randomUUID().toString());
            return listOpenPrescriptions;
        }

        private be.recipe.services.executor.ListOpenPrescriptionsResult unsealGetDataResponse(be.recipe.services.executor.ListOpenPrescriptionsResponse response)
        {
            // Unseals with getSymmKey(), the key whose encoded form getSealedData placed inside
            // the request parameter.
            return (be.recipe.services.executor.ListOpenPrescriptionsResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.ListOpenPrescriptionsResult), typeof(Object)).unsealWithSymmKey(response.getListOpenPrescriptionsResultSealed(), this.getSymmKey());
        }

        private byte[] getSealedData(be.recipe.services.executor.ListOpenPrescriptionsParam listOpenPrescriptionsParam)
        {
            // The encoded key is written into the parameter before sealing, so it travels inside
            // the sealed payload. This overload and the ListRidsHistory and ListRelations
            // overloads set the key themselves. The ListReservations, ListRidsInProcess and
            // PutRidsInProcess overloads only seal, and their callers set the key.
            listOpenPrescriptionsParam.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(listOpenPrescriptionsParam, typeof(be.recipe.services.executor.ListOpenPrescriptionsParam));
        }

        private be.recipe.services.executor.GetPrescriptionStatus getPrescriptionStatus(be.recipe.services.executor.GetPrescriptionStatusParam getPrescriptionStatusParam)
        {
            be.recipe.services.executor.GetPrescriptionStatus getPrescriptionStatus = new be.recipe.services.executor.GetPrescriptionStatus();
            // The cast makes the call go to AbstractExecutorIntegrationModule's getSealedData,
            // because this class has no overload for GetPrescriptionStatusParam. No session and no
            // symmetric key are set on the parameter here.
            getPrescriptionStatus.setGetPrescriptionStatusParamSealed(((AbstractExecutorIntegrationModule)this).getSealedData(getPrescriptionStatusParam));
            getPrescriptionStatus.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            getPrescriptionStatus.setMguid(java.util.UUID.randomUUID().toString());
            return getPrescriptionStatus;
        }

        private be.recipe.services.executor.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(be.recipe.services.executor.GetPrescriptionStatusResponse response)
        {
            return (be.recipe.services.executor.GetPrescriptionStatusResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.GetPrescriptionStatusResult), typeof(Object)).unsealWithSymmKey(response.getGetPrescriptionStatusResultSealed(), this.getSymmKey());
        }

        private be.recipe.services.executor.ListRidsHistory getListRidsHistory(be.recipe.services.executor.ListRidsHistoryParam listRidsHistoryParam)
        {
            // The session lookup is keyed by the requestor id and the patient id only. This is the
            // same key under which the RID-history getData stores the session after a successful
            // call.
            listRidsHistoryParam.setSession((byte[])sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), listRidsHistoryParam.getPatientId())));
            be.recipe.services.executor.ListRidsHistory listRidsHistory = new be.recipe.services.executor.ListRidsHistory();
            listRidsHistory.setListRidsHistoryParamSealed(this.getSealedData(listRidsHistoryParam));
            listRidsHistory.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            listRidsHistory.setMguid(java.util.UUID.randomUUID().toString());
            return listRidsHistory;
        }

        private be.recipe.services.executor.ListRidsHistoryResult unsealListRidsHistoryResponse(be.recipe.services.executor.ListRidsHistoryResponse response)
        {
            return (be.recipe.services.executor.ListRidsHistoryResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.ListRidsHistoryResult), typeof(Object)).unsealWithSymmKey(response.getListRidsHistoryResultSealed(), this.getSymmKey());
        }

        private byte[] getSealedData(be.recipe.services.executor.ListRidsHistoryParam listRidsHistoryParam)
        {
            listRidsHistoryParam.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(listRidsHistoryParam, typeof(be.recipe.services.executor.ListRidsHistoryParam));
        }

        /// <summary>
        /// Turns the sealed service result into the domain result in two unsealing stages. The
        /// outer result is unsealed with this module's symmetric key. The prescription itself is
        /// unsealed with a key fetched from KGSS by the result's encryption key id. The status is
        /// set and checked before the KGSS lookup, so when checkStatus throws, no key is requested.
        /// Because the method is protected internal virtual, a subclass can replace this whole
        /// step.
        /// </summary>
        protected internal virtual be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
        {
            MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.GetPrescriptionForExecutorResultSealed), typeof(Object));
            string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
            string requestorTypeInformation = StandaloneRequestorProvider.getRequestorTypeInformation();
            be.recipe.services.executor.GetPrescriptionForExecutorResultSealed getPrescriptionForExecutorResultSealed = (be.recipe.services.executor.GetPrescriptionForExecutorResultSealed)marshallerHelper.unsealWithSymmKey(securedContent, this.getSymmKey());
            be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = new be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult(getPrescriptionForExecutorResultSealed);
            getPrescriptionForExecutorResult.setStatus(getPrescriptionForExecutorResultSealed.getStatus());
            checkStatus(getPrescriptionForExecutorResult);
            // The still-encrypted prescription is kept as sealed content, while setPrescription
            // below receives the unsealed bytes. The encoded KGSS key is stored in the result as
            // well.
            getPrescriptionForExecutorResult.setSealedContent(getPrescriptionForExecutorResultSealed.getPrescription());
            // Only the first NIHII_PHARMACY token of the requestor is used to request the prescription key. An
            // empty token list makes get(0) throw.
            KeyResult keyFromKgss = this.getKeyFromKgss(getPrescriptionForExecutorResultSealed.getEncryptionKeyId(), ((EncryptionToken)this.getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, requestorIdInformation).get(0)).getEncoded());
            byte[] unsealedPrescription = this.unsealWithSymKey(getPrescriptionForExecutorResultSealed, keyFromKgss, requestorIdInformation, requestorTypeInformation);
            getPrescriptionForExecutorResult.setPrescription(unsealedPrescription);
            getPrescriptionForExecutorResult.setEncryptionKey(keyFromKgss.getSecretKey().getEncoded());
            return getPrescriptionForExecutorResult;
        }

        /// <summary>
        /// The RID and pharmacy-session checks run before the try, so those failures propagate
        /// directly instead of going through errorHandler. The mguid is set before the try, so
        /// errorHandler receives this request's id for any failure inside it.
        /// </summary>
        public override void markAsArchived(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.MarkAsArchived markAsArchived = new be.recipe.services.executor.MarkAsArchived();
            markAsArchived.setMguid(java.util.UUID.randomUUID().toString());
            try
            {
                markAsArchived.setMarkAsArchivedParamSealed(this.getSealedMarkAsArchivedParam(rid, mandateHolderId, mandateHolderType));
                markAsArchived.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                try
                {
                    be.recipe.services.executor.MarkAsArchivedResponse markAsArchivedResponse = RecipeExecutorServiceDevV4Impl.getInstance().markAsArchived(markAsArchived);
                    // The result is unsealed only so that checkStatus can inspect it; nothing from
                    // it is returned.
                    checkStatus((be.recipe.services.executor.MarkAsArchivedResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.MarkAsArchivedResult), typeof(Object)).unsealWithSymmKey(markAsArchivedResponse.getMarkAsArchivedResultSealed(), this.getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    // Only transport failures from the service call are wrapped with the localized
                    // connection label. The new exception is then caught by the outer catch and
                    // goes to errorHandler like any other failure.
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                // The caught exception is passed through MapException before errorHandler receives
                // it together with this request's mguid.
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, markAsArchived.getMguid());
            }
        }

        /// <summary>
        /// Follows the same steps as markAsArchived with the delivered parameter and service call.
        /// getAndMarkAsDelivered calls this method after it has obtained the prescription.
        /// </summary>
        public override void markAsDelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.MarkAsDelivered markAsDelivered = new be.recipe.services.executor.MarkAsDelivered();
            markAsDelivered.setMguid(java.util.UUID.randomUUID().toString());
            try
            {
                markAsDelivered.setMarkAsDeliveredParamSealed(this.getSealedMarkAsDeliveredParam(rid, mandateHolderId, mandateHolderType));
                markAsDelivered.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                try
                {
                    be.recipe.services.executor.MarkAsDeliveredResponse markAsDeliveredResponse = RecipeExecutorServiceDevV4Impl.getInstance().markAsDelivered(markAsDelivered);
                    checkStatus((be.recipe.services.executor.MarkAsDeliveredResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.MarkAsDeliveredResult), typeof(Object)).unsealWithSymmKey(markAsDeliveredResponse.getMarkAsDeliveredResultSealed(), this.getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, markAsDelivered.getMguid());
            }
        }

        public override void markAsUndelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.MarkAsUnDelivered markAsUnDelivered = new be.recipe.services.executor.MarkAsUnDelivered();
            // The program identification is set before the try, ahead of sealing. The sealed
            // parameter is built from the method arguments alone, so this order does not change
            // the payload.
            markAsUnDelivered.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            markAsUnDelivered.setMguid(java.util.UUID.randomUUID().toString());
            try
            {
                markAsUnDelivered.setMarkAsUndeliveredParamSealed(this.getSealedMarkAsUnDeliveredParam(rid, mandateHolderId, mandateHolderType));
                try
                {
                    be.recipe.services.executor.MarkAsUnDeliveredResponse markAsUnDeliveredResponse = RecipeExecutorServiceDevV4Impl.getInstance().markAsUnDelivered(markAsUnDelivered);
                    checkStatus((be.recipe.services.executor.MarkAsUndeliveredResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.MarkAsUndeliveredResult), typeof(Object)).unsealWithSymmKey(markAsUnDeliveredResponse.getMarkAsUnDeliveredResultSealed(), this.getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, markAsUnDelivered.getMguid());
            }
        }

        /// <summary>
        /// The mguid is assigned only after getSealedRevokePrescriptionParam and
        /// setProgramIdentification. If sealing throws, errorHandler is given getMguid() of a
        /// request on which setMguid has not yet run.
        /// </summary>
        public override void revokePrescription(string rid, string reason, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.RevokePrescription revokePrescription = new be.recipe.services.executor.RevokePrescription();
            try
            {
                revokePrescription.setRevokePrescriptionParamSealed(this.getSealedRevokePrescriptionParam(rid, reason, mandateHolderId, mandateHolderType));
                revokePrescription.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                revokePrescription.setMguid(java.util.UUID.randomUUID().toString());
                try
                {
                    // The service operation used here is revokePrescriptionForExecutor.
                    be.recipe.services.executor.RevokePrescriptionResponse revokePrescriptionResponse = RecipeExecutorServiceDevV4Impl.getInstance().revokePrescriptionForExecutor(revokePrescription);
                    checkStatus((be.recipe.services.executor.RevokePrescriptionResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.RevokePrescriptionResult), typeof(Object)).unsealWithSymmKey(revokePrescriptionResponse.getRevokePrescriptionResultSealed(), this.getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, revokePrescription.getMguid());
            }
        }

        /// <summary>
        /// No RID is validated here; only the pharmacy session is checked before the request is
        /// built.
        /// </summary>
        public override java.util.List listNotifications(bool readFlag, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.ListNotifications listNotifications = new be.recipe.services.executor.ListNotifications();
            listNotifications.setMguid(java.util.UUID.randomUUID().toString());
            try
            {
                listNotifications.setListNotificationsParamSealed(this.getSealedListNotificationsParam(readFlag, mandateHolderId, mandateHolderType));
                listNotifications.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                // The response is declared outside the inner try so that it stays in scope for the
                // final createListNotificationItems call below.
                be.recipe.services.executor.ListNotificationsResponse listNotificationsResponse = null;
                try
                {
                    listNotificationsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listNotifications(listNotifications);
                    checkStatus((be.recipe.services.executor.ListNotificationsResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.ListNotificationsResult), typeof(Object)).unsealWithSymmKey(listNotificationsResponse.getListNotificationsResultSealed(), this.getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
                // The same sealed bytes that were unsealed for checkStatus are handed to
                // createListNotificationItems, which produces the returned list.
                return this.createListNotificationItems(listNotificationsResponse.getListNotificationsResultSealed());
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, listNotifications.getMguid());
            }
            return null;
        }

        /// <summary>
        /// The feedback text must pass the KMEHR helper's check before any token lookup. One
        /// feedback request is sent for each prescriber encryption token found. Each request
        /// carries a parameter sealed for that token, and all of them reuse the same request object
        /// and mguid.
        /// </summary>
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.CreateFeedback createFeedback = new be.recipe.services.executor.CreateFeedback();
            createFeedback.setMguid(java.util.UUID.randomUUID().toString());
            try
            {
                this.getKmehrHelper().assertValidFeedback(feedbackText);
                java.util.ArrayList list = new java.util.ArrayList();
                try
                {
                    // Prescriber tokens are looked up by NIHII first, then by NIHII_PHARMACY, then by NIHII_HOSPITAL, each
                    // tried only if the one before threw. Tokens from the first lookup that
                    // succeeds are added to the list.
                    list.addAll(this.getEtkHelper().getEtks(KgssIdentifierType.NIHII, prescriberId));
                }
                catch (Exception ex1)
                {
                    java.lang.Exception firstException = ByteCodeHelper.MapException<java.lang.Exception>(ex1, ByteCodeHelper.MapFlags.None);
                    // A caught exception that does not map to java.lang.Exception is rethrown
                    // unchanged rather than moving on to the next identifier type.
                    if (firstException == null)
                    {
                        throw;
                    }
                    try
                    {
                        list.addAll(this.getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, prescriberId));
                    }
                    catch (Exception ex2)
                    {
                        java.lang.Exception secondException = ByteCodeHelper.MapException<java.lang.Exception>(ex2, ByteCodeHelper.MapFlags.None);
                        if (secondException == null)
                        {
                            throw;
                        }
                        try
                        {
                            list.addAll(this.getEtkHelper().getEtks(KgssIdentifierType.NIHII_HOSPITAL, prescriberId));
                        }
                        catch (Exception ex3)
                        {
                            java.lang.Exception thirdException = ByteCodeHelper.MapException<java.lang.Exception>(ex3, ByteCodeHelper.MapFlags.None);
                            if (thirdException == null)
                            {
                                throw;
                            }
                            // When all three lookups fail, errorHandler receives the second
                            // failure, with the first and third messages joined without a
                            // separator as its text. If errorHandler returns, the list is still
                            // empty and the loop below sends nothing.
                            be.business.connector.core.utils.Exceptionutils.errorHandler(secondException, new java.lang.StringBuilder().append(firstException.getMessage()).append(thirdException.getMessage()).toString());
                        }
                    }
                }
                // A failure for one token leaves the loop through the outer catch, so later tokens
                // are never sent. Example: with two tokens, if the first call fails, only
                // errorHandler runs and the second token is not used.
                for (int num = 0; num < list.size(); num++)
                {
                    EncryptionToken token = (EncryptionToken)list.get(num);
                    byte[] sealedCreateFeedbackParam = this.getSealedCreateFeedbackParam(feedbackText, token, rid, prescriberId, mandateHolderId, mandateHolderType);
                    createFeedback.setCreateFeedbackParamSealed(sealedCreateFeedbackParam);
                    // Setting the program identification on every pass writes the same value each
                    // time.
                    createFeedback.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                    try
                    {
                        be.recipe.services.executor.CreateFeedbackResponse createFeedbackResponse = RecipeExecutorServiceDevV4Impl.getInstance().createFeedback(createFeedback);
                        checkStatus((be.recipe.services.executor.CreateFeedbackResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.CreateFeedbackResult), typeof(Object)).unsealWithSymmKey(createFeedbackResponse.getCreateFeedbackResultSealed(), this.getSymmKey()));
                    }
                    catch (WebServiceException ex3)
                    {
                        throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex3);
                    }
                }
            }
            catch (Exception ex4)
            {
                Exception ex = ByteCodeHelper.MapException<Exception>(ex4, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex, createFeedback.getMguid());
            }
        }

        private be.recipe.services.executor.ListReservations getListReservations(be.recipe.services.executor.ListReservationsParam param)
        {
            // The key is set here because the ListReservations overload of getSealedData only
            // seals.
            param.setSymmKey(this.getSymmKey().getEncoded());
            // When the caller gives no start date, the date returned by readLastDateToDisk is
            // used. The date is written into param itself, so later pages in the same getData loop
            // keep it.
            param.setStartDate(param.getStartDate() != null ? param.getStartDate() : this.readLastDateToDisk());
            be.recipe.services.executor.ListReservations listReservations = new be.recipe.services.executor.ListReservations();
            listReservations.setListReservationsParamSealed(this.getSealedData(param));
            listReservations.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            listReservations.setMguid(java.util.UUID.randomUUID().toString());
            return listReservations;
        }

        private be.recipe.services.executor.ListReservationsResult unsealListReservationsResponse(be.recipe.services.executor.ListReservationsResponse response)
        {
            return (be.recipe.services.executor.ListReservationsResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.ListReservationsResult), typeof(Object)).unsealWithSymmKey(response.getListReservationsResultSealed(), this.getSymmKey());
        }

        private byte[] getSealedData(be.recipe.services.executor.ListReservationsParam listReservationsParam)
        {
            return this.sealForRecipe(listReservationsParam, typeof(be.recipe.services.executor.ListReservationsParam));
        }

        private be.recipe.services.executor.ListRidsInProcess getListRidsInProcess(be.recipe.services.executor.ListRidsInProcessParam listRidsInProcessParam)
        {
            // This request carries no session. The key is set here because the matching
            // getSealedData overload only seals.
            listRidsInProcessParam.setSymmKey(this.getSymmKey().getEncoded());
            be.recipe.services.executor.ListRidsInProcess listRidsInProcess = new be.recipe.services.executor.ListRidsInProcess();
            listRidsInProcess.setListRidsInProcessParamSealed(this.getSealedData(listRidsInProcessParam));
            listRidsInProcess.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            listRidsInProcess.setMguid(java.util.UUID.randomUUID().toString());
            return listRidsInProcess;
        }

        private be.recipe.services.executor.ListRidsInProcessResult unsealListRidsInProcessResponse(be.recipe.services.executor.ListRidsInProcessResponse response)
        {
            return (be.recipe.services.executor.ListRidsInProcessResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.ListRidsInProcessResult), typeof(Object)).unsealWithSymmKey(response.getListRidsInProcessResultSealed(), this.getSymmKey());
        }

        private byte[] getSealedData(be.recipe.services.executor.ListRidsInProcessParam litRidsInProcessParam)
        {
            return this.sealForRecipe(litRidsInProcessParam, typeof(be.recipe.services.executor.ListRidsInProcessParam));
        }

        private be.recipe.services.executor.PutRidsInProcess getPutAllRidInProcess(be.recipe.services.executor.PutRidsInProcessParam putRidsInProcessParam)
        {
            // As with the in-process listing, no session is attached, and the key is set here
            // before the key-less getSealedData overload seals the parameter.
            putRidsInProcessParam.setSymmKey(this.getSymmKey().getEncoded());
            be.recipe.services.executor.PutRidsInProcess putRidsInProcess = new be.recipe.services.executor.PutRidsInProcess();
            putRidsInProcess.setPutRidsInProcessParamSealed(this.getSealedData(putRidsInProcessParam));
            putRidsInProcess.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            putRidsInProcess.setMguid(java.util.UUID.randomUUID().toString());
            return putRidsInProcess;
        }

        private be.recipe.services.executor.PutRidsInProcessResult unsealPutRidsInProcessResponse(be.recipe.services.executor.PutRidsInProcessResponse response)
        {
            return (be.recipe.services.executor.PutRidsInProcessResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.PutRidsInProcessResult), typeof(Object)).unsealWithSymmKey(response.getPutRidsInProcessResultSealed(), this.getSymmKey());
        }

        private byte[] getSealedData(be.recipe.services.executor.PutRidsInProcessParam putRidsInProcessParam)
        {
            return this.sealForRecipe(putRidsInProcessParam, typeof(be.recipe.services.executor.PutRidsInProcessParam));
        }

        /// <summary>
        /// Every other getPrescription overload ends here. The RID and pharmacy-session checks run
        /// before the try, so those failures bypass errorHandler.
        /// </summary>
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType, bool skipInProcess)
        {
            RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            // The mguid is created before the try, so errorHandler receives it even when sealing
            // fails.
            string guid = java.util.UUID.randomUUID().toString();
            try
            {
                byte[] sealedParam = this.getSealedGetPrescriptionForExecutorParam(rid, null, mandateHolderId, mandateHolderType, skipInProcess);
                be.recipe.services.executor.GetPrescriptionForExecutor getPrescriptionForExecutor = new be.recipe.services.executor.GetPrescriptionForExecutor();
                // Boolean.parseBoolean yields true only for the text true in any letter case. A
                // missing property or any other value sends false as the disable flag.
                getPrescriptionForExecutor.setDisablePatientInsurabilityCheckParam(java.lang.Boolean.valueOf(java.lang.Boolean.parseBoolean(this.getPropertyHandler().getProperty("patient.insurability.disable"))));
                getPrescriptionForExecutor.setGetPrescriptionForExecutorParamSealed(sealedParam);
                getPrescriptionForExecutor.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                getPrescriptionForExecutor.setMguid(guid);
                be.recipe.services.executor.GetPrescriptionForExecutorResponse prescriptionForExecutor2 = null;
                try
                {
                    prescriptionForExecutor2 = RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionForExecutor(getPrescriptionForExecutor);
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
                // The response wraps its result one level deeper, so the sealed bytes are read
                // from the inner result object before unsealing.
                be.recipe.services.executor.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = prescriptionForExecutor2.getGetPrescriptionForExecutorResult();
                be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult2 = this.createGetPrescriptionForExecutorResult(getPrescriptionForExecutorResult.getGetPrescriptionForExecutorResultSealed());
                // The status was already checked inside createGetPrescriptionForExecutorResult, so
                // it is checked a second time here.
                checkStatus(getPrescriptionForExecutorResult2);
                // Each successful fetch overwrites any entry already cached for this RID.
                AbstractExecutorIntegrationModule.getPrescriptionCache().put(rid, getPrescriptionForExecutorResult2);
                return getPrescriptionForExecutorResult2;
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, guid);
            }
            return null;
        }

        /// <summary>
        /// When the cache holds an entry for the RID, that entry is used and no prescription call
        /// is made. The cache is keyed by RID alone, so a cached result is used whatever mandate
        /// holder arguments are passed, and the entry is read but not removed. The prescription is
        /// returned only after markAsDelivered completes. Failures go to errorHandler without an
        /// mguid.
        /// </summary>
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            try
            {
                be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescriptionForExecutorResult;
                if (AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid))
                {
                    getPrescriptionForExecutorResult = (be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult)AbstractExecutorIntegrationModule.getPrescriptionCache().get(rid);
                }
                else
                {
                    // A cache miss uses the three-argument overload, so the fetch is made with
                    // skipInProcess false.
                    getPrescriptionForExecutorResult = this.getPrescription(rid, mandateHolderId, mandateHolderType);
                }
                this.markAsDelivered(rid, mandateHolderId, mandateHolderType);
                return getPrescriptionForExecutorResult;
            }
            catch (Exception ex)
            {
                java.lang.Exception exception = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
                if (exception == null)
                {
                    // A caught exception that does not map to java.lang.Exception is rethrown
                    // unchanged instead of reaching errorHandler.
                    throw;
                }
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
            }
            return null;
        }

        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            return this.getPrescription(rid, mandateHolderId, mandateHolderType, false);
        }

        private be.recipe.services.executor.ListRelations getListPatientRelation(be.recipe.services.executor.ListRelationsParam data)
        {
            data.setSymmKey(this.getSymmKey().getEncoded());
            // The session is looked up by the requestor id and the mandate holder id only. This is
            // the same key under which the relations getData stores the session.
            data.setSession((byte[])sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), data.getMandateHolderId())));
            be.recipe.services.executor.ListRelations listRelations = new be.recipe.services.executor.ListRelations();
            listRelations.setListRelationsParamSealed(this.getSealedData(data));
            listRelations.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            listRelations.setMguid(java.util.UUID.randomUUID().toString());
            return listRelations;
        }

        private be.recipe.services.executor.ListRelationsResult unsealListRelationsResponse(be.recipe.services.executor.ListRelationsResponse response)
        {
            return (be.recipe.services.executor.ListRelationsResult)new be.business.connector.core.utils.MarshallerHelper(typeof(be.recipe.services.executor.ListRelationsResult), typeof(Object)).unsealWithSymmKey(response.getListRelationsResultSealed(), this.getSymmKey());
        }

        private byte[] getSealedData(be.recipe.services.executor.ListRelationsParam data)
        {
            // The key was already written by getListPatientRelation and is written again here
            // before sealing.
            data.setSymmKey(this.getSymmKey().getEncoded());
            return this.sealForRecipe(data, typeof(be.recipe.services.executor.ListRelationsParam));
        }

        /// <summary>
        /// Gathers every page of reservations into one result by repeating the request while the
        /// last page reports more results. The calendar is taken before the first request.
        /// writeReservationsOnDisk receives it together with param and the merged result, and runs
        /// only after all pages have succeeded.
        /// </summary>
        public override be.recipe.services.executor.ListReservationsResult getData(be.recipe.services.executor.ListReservationsParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            java.util.Calendar instance = java.util.Calendar.getInstance();
            try
            {
                try
                {
                    be.recipe.services.executor.ListReservationsResult listReservationsResult = new be.recipe.services.executor.ListReservationsResult();
                    java.math.BigInteger bigInteger;
                    be.recipe.services.executor.ListReservationsResult listReservationsResult2;
                    do
                    {
                        // A missing page is replaced by the default page, and a missing page
                        // number starts at 0. On later passes the number read here is the one the
                        // previous pass advanced. Example: a null page number requests page 0,
                        // then 1, then 2, continuing while the flag is true.
                        if (param.getPage() == null)
                        {
                            param.setPage(be.recipe.services.core.PageFactory.defaultPage());
                        }
                        if (param.getPage() != null && param.getPage().getPageNumber() == null)
                        {
                            bigInteger = java.math.BigInteger.valueOf(0L);
                        }
                        else
                        {
                            bigInteger = param.getPage().getPageNumber();
                        }
                        param.getPage().setPageNumber(bigInteger);
                        be.recipe.services.executor.ListReservations listReservations = this.getListReservations(param);
                        be.recipe.services.executor.ListReservationsResponse listReservationsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listReservations(listReservations);
                        listReservationsResult2 = this.unsealListReservationsResponse(listReservationsResponse);
                        checkStatus(listReservationsResult2);
                        // Items are appended across pages, but the hasMoreResults flag is
                        // overwritten each time, so the merged result carries the flag of the last
                        // page.
                        listReservationsResult.getItems().addAll(listReservationsResult2.getItems());
                        listReservationsResult.setHasMoreResults(listReservationsResult2.getHasMoreResults());
                        // param is changed in place, so after the call its page number is one past
                        // the last page requested. A null or false hasMoreResults ends the loop.
                        param.getPage().setPageNumber(java.math.BigInteger.valueOf(bigInteger.intValue() + 1));
                    }
                    while (listReservationsResult2 != null && (listReservationsResult2.isHasMoreResults() != null && listReservationsResult2.isHasMoreResults().booleanValue()));
                    this.writeReservationsOnDisk(param, listReservationsResult, instance);
                    return listReservationsResult;
                }
                catch (WebServiceException ex)
                {
                    // A transport failure on any page discards the items gathered so far, and
                    // nothing is written to disk.
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception);
            }
            return null;
        }

        /// <summary>
        /// The ids are validated and the request is built outside the try, so failures there,
        /// including in sealing, propagate without errorHandler. On success, the session returned
        /// by the service is stored for the next open-prescriptions request from the same
        /// requestor.
        /// </summary>
        public override be.recipe.services.executor.ListOpenPrescriptionsResult getData(be.recipe.services.executor.ListOpenPrescriptionsParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            ValidationUtils.validatePatientId(param.getPatientId());
            ValidationUtils.validateMandateHolderId(param.getMandateHolderId(), true);
            be.recipe.services.executor.ListOpenPrescriptions openPrescriptionList = this.getOpenPrescriptionList(param);
            try
            {
                try
                {
                    be.recipe.services.executor.ListOpenPrescriptionsResponse listOpenPrescriptionsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listOpenPrescriptions(openPrescriptionList);
                    be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsResult = this.unsealGetDataResponse(listOpenPrescriptionsResponse);
                    checkStatus(listOpenPrescriptionsResult);
                    // The session is stored under the mandate holder id, or under the patient id
                    // only when the mandate holder id is null.
                    AbstractExecutorIntegrationModuleV4.sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getMandateHolderId() == null ? param.getPatientId() : param.getMandateHolderId()), listOpenPrescriptionsResult.getSession());
                    return listOpenPrescriptionsResult;
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, openPrescriptionList.getMguid());
            }
            return null;
        }

        /// <summary>
        /// The RID is validated before the pharmacy session is checked. No session is read or
        /// stored for this query, and because the request is built before the try, sealing failures
        /// propagate directly.
        /// </summary>
        public override be.recipe.services.executor.GetPrescriptionStatusResult getData(be.recipe.services.executor.GetPrescriptionStatusParam param)
        {
            RidValidator.validateRid(param.getRid());
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.GetPrescriptionStatus prescriptionStatus = this.getPrescriptionStatus(param);
            try
            {
                try
                {
                    be.recipe.services.executor.GetPrescriptionStatusResponse getPrescriptionStatusResponse = RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionStatus(prescriptionStatus);
                    be.recipe.services.executor.GetPrescriptionStatusResult getPrescriptionStatusResult = this.unsealGetPrescriptionStatusResponse(getPrescriptionStatusResponse);
                    checkStatus(getPrescriptionStatusResult);
                    return getPrescriptionStatusResult;
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, prescriptionStatus.getMguid());
            }
            return null;
        }

        /// <summary>
        /// Only the patient id is validated. The session in the result is stored under the
        /// requestor id and the patient id, where getListRidsHistory reads it on the next call for
        /// that patient.
        /// </summary>
        public override be.recipe.services.executor.ListRidsHistoryResult getData(be.recipe.services.executor.ListRidsHistoryParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            ValidationUtils.validatePatientId(param.getPatientId());
            be.recipe.services.executor.ListRidsHistory listRidsHistory = this.getListRidsHistory(param);
            try
            {
                try
                {
                    be.recipe.services.executor.ListRidsHistoryResponse listRidsHistoryResponse = RecipeExecutorServiceDevV4Impl.getInstance().listRidsHistory(listRidsHistory);
                    be.recipe.services.executor.ListRidsHistoryResult listRidsHistoryResult = this.unsealListRidsHistoryResponse(listRidsHistoryResponse);
                    checkStatus(listRidsHistoryResult);
                    AbstractExecutorIntegrationModuleV4.sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getPatientId()), listRidsHistoryResult.getSession());
                    return listRidsHistoryResult;
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, listRidsHistory.getMguid());
            }
            return null;
        }

        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid)
        {
            // Passes null for the mandate holder id and type and false for skipInProcess.
            return this.getPrescription(rid, null, null, false);
        }

        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, bool skipInProcess)
        {
            // Passes null for the mandate holder id and type, keeping the caller's skipInProcess.
            return this.getPrescription(rid, null, null, skipInProcess);
        }

        /// <summary>
        /// Returns a new object that copies the fields of gopfe, except that the prescription is
        /// replaced by its unsealed and decompressed bytes; gopfe itself is not modified. As in
        /// createGetPrescriptionForExecutorResult, the key comes from KGSS using the requestor's
        /// first NIHII_PHARMACY token. Only an IOException is caught and reported under the
        /// error.data.uncompression label key; any other exception reaches the caller.
        /// </summary>
        public override be.recipe.services.executor.GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(be.recipe.services.executor.GetOpenPrescriptionForExecutor gopfe)
        {
            try
            {
                string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
                // As in createGetPrescriptionForExecutorResult, the key is fetched with the
                // requestor's first NIHII_PHARMACY token.
                KeyResult keyFromKgss = this.getKeyFromKgss(gopfe.getEncryptionKeyId(), ((EncryptionToken)this.getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, requestorIdInformation).get(0)).getEncoded());
                byte[] unsealedPrescription = this.unsealPrescriptionForUnknown(keyFromKgss, gopfe.getPrescription());
                be.recipe.services.executor.GetOpenPrescriptionForExecutor decryptedPrescription = new be.recipe.services.executor.GetOpenPrescriptionForExecutor();
                decryptedPrescription.setCreationDate(gopfe.getCreationDate());
                decryptedPrescription.setEncryptionKeyId(gopfe.getEncryptionKeyId());
                decryptedPrescription.setFeedbackAllowed(gopfe.isFeedbackAllowed());
                decryptedPrescription.setId(gopfe.getId());
                decryptedPrescription.setPatientId(gopfe.getPatientId());
                decryptedPrescription.setPrescriberId(gopfe.getPrescriberId());
                decryptedPrescription.setPrescription(be.business.connector.core.utils.IOUtils.decompress(unsealedPrescription));
                decryptedPrescription.setPrescriptionType(gopfe.getPrescriptionType());
                decryptedPrescription.setRid(gopfe.getRid());
                decryptedPrescription.setStatus(gopfe.getStatus());
                decryptedPrescription.setExpirationDate(gopfe.getExpirationDate());
                return decryptedPrescription;
            }
            catch (java.io.IOException ex)
            {
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex, "error.data.uncompression");
            }
            return null;
        }

        public override void markAsArchived(string rid)
        {
            // This overload and the short ones below pass null for the mandate holder id and type,
            // and those nulls reach the sealing helpers as they are.
            this.markAsArchived(rid, null, null);
        }

        public override void markAsDelivered(string rid)
        {
            this.markAsDelivered(rid, null, null);
        }

        public override void markAsUndelivered(string rid)
        {
            this.markAsUndelivered(rid, null, null);
        }

        public override void revokePrescription(string rid, string reason)
        {
            this.revokePrescription(rid, reason, null, null);
        }

        public override java.util.List listNotifications(bool readFlag)
        {
            // Behaves like the full overload, including the pharmacy-session check and the mguid
            // passed to errorHandler.
            return this.listNotifications(readFlag, null, null);
        }

        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
        {
            this.createFeedback(prescriberId, rid, feedbackText, null, null);
        }

        /// <summary>
        /// Only the pharmacy session is checked, and no session is read or stored. The request is
        /// built outside the try, so failures while sealing propagate directly.
        /// </summary>
        public override be.recipe.services.executor.ListRidsInProcessResult getData(be.recipe.services.executor.ListRidsInProcessParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.ListRidsInProcess listRidsInProcess = this.getListRidsInProcess(param);
            try
            {
                try
                {
                    be.recipe.services.executor.ListRidsInProcessResponse listRidsInProcessResponse = RecipeExecutorServiceDevV4Impl.getInstance().listRidsInProcess(listRidsInProcess);
                    be.recipe.services.executor.ListRidsInProcessResult listRidsInProcessResult = this.unsealListRidsInProcessResponse(listRidsInProcessResponse);
                    checkStatus(listRidsInProcessResult);
                    return listRidsInProcessResult;
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, listRidsInProcess.getMguid());
            }
            return null;
        }

        /// <summary>
        /// Follows the same flow as the in-process listing, with the put request and its sealed
        /// result.
        /// </summary>
        public override be.recipe.services.executor.PutRidsInProcessResult putData(be.recipe.services.executor.PutRidsInProcessParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.PutRidsInProcess putRidsInProcess = this.getPutAllRidInProcess(param);
            try
            {
                try
                {
                    be.recipe.services.executor.PutRidsInProcessResponse putRidsInProcessResponse = RecipeExecutorServiceDevV4Impl.getInstance().putRidsInProcess(putRidsInProcess);
                    be.recipe.services.executor.PutRidsInProcessResult putRidsInProcessResult = this.unsealPutRidsInProcessResponse(putRidsInProcessResponse);
                    checkStatus(putRidsInProcessResult);
                    return putRidsInProcessResult;
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, putRidsInProcess.getMguid());
            }
            return null;
        }

        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
        {
            // Forwards to the three-argument overload, so the cache lookup and markAsDelivered
            // behave the same way.
            return this.getAndMarkAsDelivered(rid, null, null);
        }

        public override java.util.List getAndMarkAsDelivered(java.util.List rids)
        {
            return null;
        }

        /// <summary>
        /// The session in the result is stored under the requestor id and the mandate holder id,
        /// even when that id is null, and getListPatientRelation attaches it to the next relations
        /// request.
        /// </summary>
        public override be.recipe.services.executor.ListRelationsResult getData(be.recipe.services.executor.ListRelationsParam patientRelationParam)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidPharmacySession();
            be.recipe.services.executor.ListRelations listRelations = this.getListPatientRelation(patientRelationParam);
            try
            {
                try
                {
                    be.recipe.services.executor.ListRelationsResponse listRelationsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listRelations(listRelations);
                    be.recipe.services.executor.ListRelationsResult listRelationsResult = this.unsealListRelationsResponse(listRelationsResponse);
                    checkStatus(listRelationsResult);
                    AbstractExecutorIntegrationModuleV4.sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), patientRelationParam.getMandateHolderId()), listRelationsResult.getSession());
                    return listRelationsResult;
                }
                catch (WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex2)
            {
                Exception exception = ByteCodeHelper.MapException<Exception>(ex2, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(exception, listRelations.getMguid());
            }
            return null;
        }

        public override be.recipe.services.executor.ListReservationsResult listReservationsDecrypted(be.recipe.services.executor.ListReservationsParam request)
        {
            // The decrypt helper receives whatever getData returns, which is null when getData's
            // errorHandler returns instead of throwing.
            return this.decryptListReservationsResult(this.getData(request));
        }

        public override ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(be.recipe.services.executor.ListReservationsParam request)
        {
            // Runs the same paged getData, so reservations are also written to disk before the
            // result is decrypted.
            return this.decryptListReservationsResultWithExceptions(this.getData(request));
        }

        public override be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            // These three open-prescriptions variants share one getData call, so validation,
            // session reuse and session storage happen identically before their different decrypt
            // helpers run.
            return this.decryptListOpenPrescriptionsResult(this.getData(request));
        }

        public override be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsDecryptedSingleThreaded(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            return this.decryptListOpenPrescriptionsResultSingleThreaded(this.getData(request));
        }

        public override ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            return this.decryptListOpenPrescriptionsResultWithExceptions(this.getData(request));
        }

        public override void clearSession()
        {
            // Empties the whole shared map for every requestor and patient, not only the current
            // requestor. Afterwards the open-prescriptions, RID-history and relations requests are
            // built without a stored session until one of those queries stores a new one.
            sessionMap.clear();
        }
    }
}
