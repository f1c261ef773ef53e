/*
 * Runs executor operations against the recipe v4 service. A typical operation first checks the
 * pharmacy session. It then seals a parameter that carries the module's symmetric key and wraps it
 * with an issue instant, program id and id. It calls the RecipeExecutorServiceV4Impl singleton,
 * unseals the reply with that same key and runs checkStatus. Most operations hand failures to
 * Exceptionutils.errorHandler and return null if it returns. The static sessionMap carries the
 * session of one list call into the next; the base prescription cache is filled by
 * getPrescription, read by getAndMarkAsDelivered and cleared per rid by markAsUndelivered.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using org.apache.commons.collections.keyvalue;
using org.apache.commons.lang;
using org.joda.time;
using org.slf4j;
using java8.util;
using java8.util.stream;
using javax.xml.ws;
using be.business.connector.common;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.projects.common.utils;
using be.business.connector.recipe.executor.domain;
using be.business.connector.recipe.executor.dto;
using be.business.connector.recipe.executor.services;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.recipe.core.v4;
using be.belvilio.draratro.recipe.protocol.v4;
using be.recipe.services.core;
using be.recipe.services.executor;
using IKVM.Attributes;
using DateTime = org.joda.time.DateTime;
using GetPrescriptionStatusResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse;
using ListOpenPrescriptionsResponse = be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse;
using ListRelationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListRelationsResponse;
using ListReservationsResponse = be.belvilio.draratro.recipe.protocol.v4.ListReservationsResponse;
using PutRidsInProcessResponse = be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessResponse;
using GetPrescriptionForExecutorResponse = be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionForExecutorResponse;
using ListRidsHistoryResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse;
using ListRidsInProcessResponse = be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessResponse;
using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;
using GetPrescriptionStatusResult = be.recipe.services.executor.GetPrescriptionStatusResult;

namespace be.business.connector.recipe.executor
{
    /// <summary>
    /// Recipe v4 executor (pharmacy) integration module;
    /// contains the calls made to the recipe service
    /// </summary>
    public class ExecutorIntegrationModuleV4Impl : AbstractExecutorIntegrationModuleV4
    {
        /// <summary>
        /// Set once in the static constructor and used here only for debug timing messages.
        /// </summary>
        private static Logger LOG;

        /// <summary>
        /// Maps a MultiKey of requestor id and patient or mandate holder id to the session bytes
        /// from the last successful open prescriptions, relations or rids history listing for that
        /// key. Being static, it is shared by every instance of this class. An entry is replaced by
        /// the next successful listing for the same key and removed only by clearSession. A stored
        /// value is whatever getSession returned, so it may itself be null.
        /// </summary>
        [Modifiers(Modifiers.Private | Modifiers.Final | Modifiers.Static)]
        [Signature("Ljava/util/Map<Lorg/apache/commons/collections/keyvalue/MultiKey;[B>;")]
        private static java.util.Map sessionMap;
    
        /// <summary>
        /// Prepares the getOpenPrescriptionList for executors
        /// </summary>
        /// <param name="listOpenPrescriptionsParam" />
        /// <returns>listOpenPrescriptionsRequest</returns>
        [LineNumberTable(new byte[] { 159, 113, 98, 167, 103, 113, 108, 235, 59, 43, 230, 71, 103, 101, 43, 134, 108, 119, 109 })]
        private be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest getOpenPrescriptionList(be.recipe.services.executor.ListOpenPrescriptionsParam listOpenPrescriptionsParam)
        {
            // The lookup key uses the mandate holder id when it is not blank and the patient id
            // otherwise. The session stored after a successful list (see getData for open
            // prescriptions) is keyed the same way, so a later list sends it back. A missing entry
            // yields null, and the request goes out without a session.
            listOpenPrescriptionsParam.setSession((byte[])sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), 
                    !StringUtils.isNotBlank(listOpenPrescriptionsParam.getMandateHolderId()) ? listOpenPrescriptionsParam.getPatientId() : listOpenPrescriptionsParam.getMandateHolderId())));
            // The session has been set on the parameter before this point because getSealedData
            // serializes the parameter as it stands, so later changes to it would not reach the
            // service.
            be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest listOpenPrescriptionsRequest = new be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsRequest();
            // getSealedData writes the encoded symmetric key into the parameter, seals it, and the
            // sealed bytes become the secured content of the request.
            listOpenPrescriptionsRequest.setSecuredListOpenPrescriptionsRequest(createSecuredContentType(getSealedData(listOpenPrescriptionsParam)));
            // The no-argument DateTime is the current time. The program id is derived from the
            // runtime type name, so a subclass of this module sends its own class name.
            listOpenPrescriptionsRequest.setIssueInstant(new DateTime());
            listOpenPrescriptionsRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
        
            // getData passes this request's id to the error handler, which lets a failure be
            // matched to the request that caused it.
            listOpenPrescriptionsRequest.setId(getId());
            return listOpenPrescriptionsRequest;
        }
    
        /// <summary>
        /// This operation allows an executor to retrieve the anonymous list of open prescriptions.
        /// </summary>
        /// <param name="response" />
        [LineNumberTable(new byte[] { 159, 117, 162, 145, 99, 49 })]
        public virtual be.recipe.services.executor.ListOpenPrescriptionsResult unsealGetDataResponse(be.belvilio.draratro.recipe.protocol.v4.ListOpenPrescriptionsResponse response)
        {
            // The helper is built for the expected result type; if the unsealed object is of
            // another type, the cast below throws.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListOpenPrescriptionsResult), typeof(object));

            // The reply is opened with getSymmKey, the same key whose encoded bytes went into the
            // sealed parameter, so that key must stay the same between building the request and
            // reading the reply. The status is not checked here; getData does that.
            return (ListOpenPrescriptionsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListOpenPrescriptionsResponse().getSecuredContent(), 
                getSymmKey());
        }
    
        /// <summary>
        /// Seals the ListOpenPrescriptionsParameters for the recipe
        /// </summary>
        /// <param name="listOpenPrescriptionsParam" />
        [LineNumberTable(new byte[] { 159, 105, 162, 114 })]
        public virtual byte[] getSealedData(be.recipe.services.executor.ListOpenPrescriptionsParam listOpenPrescriptionsParam)
        {
            // The key is written into the caller's parameter object, so it stays set on that
            // object after the call.
            listOpenPrescriptionsParam.setSymmKey(getSymmKey().getEncoded());
            // sealForRecipe gets the parameter type so it can marshal the object before sealing.
            return sealForRecipe(listOpenPrescriptionsParam, typeof(ListOpenPrescriptionsParam));
        }
    
        /// <summary>
        /// Wraps already sealed bytes in the SecuredContentType envelope that every request built
        /// in this class carries; it does no sealing of its own.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 102, 130, 103, 104 })]
        public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType createSecuredContentType(byte[] content)
        {
            SecuredContentType securedContentType = new SecuredContentType();
            securedContentType.setSecuredContent(content);
            return securedContentType;
        }
    
        /// <summary>
        /// Prepares the GetOpenPrescriptionStatus for executors
        /// </summary>
        /// <param name="getPrescriptionStatusParam" />
        /// <returns>getPrescriptionStatusRequest</returns>
        [LineNumberTable(new byte[] { 159, 109, 162, 103, 101, 43, 134, 108, 119, 109 })]
        private be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest getPrescriptionStatus(be.recipe.services.executor.GetPrescriptionStatusParam getPrescriptionStatusParam)
        {
            // No session is read from sessionMap for a status request; the parameter goes to
            // getSealedData as the caller built it.
            GetPrescriptionStatusRequest getPrescriptionStatusRequest = new GetPrescriptionStatusRequest();
            // Sealing comes first; the envelope fields set after it travel outside the sealed
            // content.
            getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(createSecuredContentType(getSealedData(getPrescriptionStatusParam)));
            getPrescriptionStatusRequest.setIssueInstant(new DateTime());
            getPrescriptionStatusRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
        
            getPrescriptionStatusRequest.setId(getId());
            return getPrescriptionStatusRequest;
        }
    
        /// <summary>
        /// This operation allows an executor to retrieve the status of a specific prescription for further processing or not.
        /// </summary>
        /// <param name="response" />
        [LineNumberTable(new byte[] { 159, 93, 98, 145, 99, 49 })]
        public virtual be.recipe.services.executor.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse response)
        {
            // The status reply is opened with the module's symmetric key and cast to
            // GetPrescriptionStatusResult; checkStatus is left to getData.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(GetPrescriptionStatusResult), typeof(object));

            return (GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), 
                getSymmKey());
        }
    
        /// <summary>
        /// Prepares the ListRidsHistory for executors
        /// </summary>
        /// <param name="listRidsHistoryParam" />
        /// <returns>listRidsHistoryRequest</returns>
        [LineNumberTable(new byte[] { 159, 85, 162, 167, 103, 235, 61, 43, 230, 69, 103, 101, 43, 134, 119, 108, 109 })]
        private be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest getListRidsHistory(be.recipe.services.executor.ListRidsHistoryParam listRidsHistoryParam)
        {
            // The history session is keyed by patient id alone, the same key getData stores under
            // after a successful history call; any mandate holder plays no part in this lookup.
            listRidsHistoryParam.setSession((byte[])sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), listRidsHistoryParam.getPatientId())));
            be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest listRidsHistoryRequest = new be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest();
            // The session is set before sealing, so it travels inside the sealed parameter rather
            // than in the envelope.
            listRidsHistoryRequest.setSecuredListRidsHistoryRequest(createSecuredContentType(getSealedData(listRidsHistoryParam)));
            listRidsHistoryRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            listRidsHistoryRequest.setIssueInstant(new DateTime());
        
            listRidsHistoryRequest.setId(getId());
            return listRidsHistoryRequest;
        }
    
        /// <summary>
        /// "This operation allows to retrieve the RIDs of the prescriptions with a status 'available' or 'cancelled',
        /// and that was created for the patient specified.
        /// </summary>
        /// <param name="response" />
        [LineNumberTable(new byte[] { 159, 78, 130, 145, 99, 49 })]
        private be.recipe.services.executor.ListRidsHistoryResult unsealListRidsHistoryResponse(be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse response)
        {
            // Opens a history reply with the module's symmetric key; the caller checks its status
            // and stores its session.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListRidsHistoryResult), typeof(object));

            return (ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListRidsHistoryResponse().getSecuredContent(), getSymmKey());
        }
    
        /// <summary>
        /// Seals the ListRidsHistoryParameters for the recipe
        /// </summary>
        /// <param name="listRidsHistoryParam" />
        [LineNumberTable(new byte[] { 159, 81, 130, 114 })]
        private byte[] getSealedData(be.recipe.services.executor.ListRidsHistoryParam listRidsHistoryParam)
        {
            // The key is written into the caller's parameter so it is inside the sealed bytes that
            // the service receives.
            listRidsHistoryParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(listRidsHistoryParam, typeof(ListRidsHistoryParam));
        }
    
        /// <summary>
        /// This operation allows an executor to retrieve a specific prescription. This operation must only be invoked by an executor and on a prescription that has the status 'available'.
        /// </summary>
        /// <param name="rid" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        /// <param name="skipInProcess" />
        /// <returns>getPrescriptionForExecutorResult</returns>
        [LineNumberTable(new byte[] { 159, 70, 129, 68, 103, 107, 168, 103, 167, 103, 99, 58, 134, 100, 38, 134, 108, 119, 104, 164, 191, 23, 31, 28, 99, 159, 25, 99, 141, 107, 105, 111, 127, 26, 99, 137 })]
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType, bool skipInProcess)
        {
            // The flag is turned into an int and back again; num != 0 is simply skipInProcess.
            int num = skipInProcess ? 1 : 0;
            // The rid and pharmacy session are checked before the try block, so their failures
            // reach the caller directly rather than going through Exceptionutils.errorHandler.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // One id is taken up front and used both for the request and for the error handler, so
            // both report the same value.
            string id = getId();
            try
            {
                // The second argument is passed as null; mandate holder values and skipInProcess
                // are forwarded as given.
                byte[] forExecutorParam = getSealedGetPrescriptionForExecutorParam(rid, (string)null, mandateHolderId, mandateHolderType, num != 0);
                GetPrescriptionForExecutorRequest forExecutorRequest = new GetPrescriptionForExecutorRequest();
                // The property defaults to "true". Boolean.parseBoolean yields true only for
                // "true" in any letter case, so "TRUE" sets the disable flag while "yes" or an
                // empty value clears it.
                forExecutorRequest.setDisablePatientInsurabilityCheckParam(java.lang.Boolean.parseBoolean(getPropertyHandler().getProperty("patient.insurability.disable", "true")));
                forExecutorRequest.setSecuredGetPrescriptionForExecutorRequest(createSecuredContentType(forExecutorParam));
                forExecutorRequest.setIssueInstant(new DateTime());
                forExecutorRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                forExecutorRequest.setId(id);
                GetPrescriptionForExecutorResponse executorResponse;
                try
                {
                    // Only WebServiceException is turned into IntegrationModuleException with the
                    // connection label. That new exception is then caught by the outer catch and
                    // handed to the error handler together with the request id.
                    executorResponse = RecipeExecutorServiceV4Impl.getInstance().getPrescriptionForExecutor(forExecutorRequest);
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
                // The outer reply holds sealed content; createGetPrescriptionForExecutorResult
                // unseals it, fetches the prescription key and decrypts the prescription itself.
                byte[] securedContent = executorResponse.getSecuredGetPrescriptionForExecutorResponse().getSecuredContent();
                GetPrescriptionForExecutorResult prescriptionForExecutorResult = createGetPrescriptionForExecutorResult(securedContent);
                // The status is checked on the built result;
                // createGetPrescriptionForExecutorResult has already checked it once before
                // fetching any key.
                checkStatus((ResponseType)prescriptionForExecutorResult);
                // Caching happens only after the status check, so failed replies are never cached.
                // A later successful fetch of the same rid replaces the entry, and
                // getAndMarkAsDelivered reads it to avoid a second remote fetch.
                AbstractExecutorIntegrationModule.getPrescriptionCache().put(rid, prescriptionForExecutorResult);
                return prescriptionForExecutorResult;
            }
            catch (Exception ex)
            {
                // If the handler returns instead of throwing, the caller receives null and nothing
                // has been cached for the rid.
                Exceptionutils.errorHandler(ex, id);
                return (GetPrescriptionForExecutorResult)null;
            }
        }
    
        /// <summary>
        /// "This operation constructs and unseals the GetPrescriptionForExecutorResult for the pharmacist"
        /// </summary>
        /// <param name="securedContent" />
        /// <returns>getPrescriptionForExecutorResult</returns>
        [LineNumberTable(new byte[] { 159, 58, 66, 145, 135, 103, 100, 177, 169, 110, 105, 142, 131, 103, 108, 103, 107, 230, 59, 232, 70, 103, 136, 106, 116 })]
        protected internal virtual be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
        {
            // The helper is built for the sealed result type; after this first unseal the
            // prescription inside is still encrypted.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(GetPrescriptionForExecutorResultSealed), typeof(object));
            // Requestor id and type are read once and used both for the token lookup and for
            // decrypting the prescription.
            string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
            string requestorTypeInformation = StandaloneRequestorProvider.getRequestorTypeInformation();

            GetPrescriptionForExecutorResultSealed sealedResult = (be.recipe.services.executor.GetPrescriptionForExecutorResultSealed)marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
            GetPrescriptionForExecutorResult result = new GetPrescriptionForExecutorResult(sealedResult);
            // The status is copied and checked before the key lookup, so an error reply stops here
            // without any call to KGSS.
            result.setStatus(sealedResult.getStatus());
            checkStatus((ResponseType)result);
            // The still encrypted prescription is kept as sealed content next to the decrypted one
            // that is set below.
            result.setSealedContent(sealedResult.getPrescription());
            // Only the first encryption token of type NIHII_PHARMACY for the requestor is used to ask KGSS for
            // the key. An empty token list makes get(0) throw.
            KeyResult keyResult = getKeyFromKgss(sealedResult.getEncryptionKeyId(), 
                ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, requestorIdInformation).get(0)).getEncoded());
            // unsealWithSymKey decrypts the prescription with the key that KGSS returned, using
            // the requestor id and type read above.
            byte[] prescription = unsealWithSymKey(sealedResult, keyResult, requestorIdInformation, requestorTypeInformation);
            result.setPrescription(prescription);
            // The encoded secret key is handed back with the result, so the caller holds the key
            // that opened this prescription.
            result.setEncryptionKey(((java.security.Key)keyResult.getSecretKey()).getEncoded());
            return result;
        }
    
        /// <summary>
        /// This operation allows an executor to communicate to the Prescription Service that he is archiving a prescription. This operation must only be invoked by an executor and on a prescription that has the status 'delivered'.
        /// </summary>
        /// <param name="rid" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        [LineNumberTable(new byte[] { 159, 48, 66, 103, 107, 167, 101, 103, 110, 119, 108, 237, 69, 109, 145, 131, 49, 141, 191, 18, 31, 28, 99, 223, 25, 6, 99, 142 })]
        public override void markAsArchived(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            // Rid and pharmacy session are validated before the try, so an invalid rid or session
            // reaches the caller without passing through the handler.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The request is created outside the try so the catch can read its id; if sealing
            // fails before setId runs, the handler receives whatever id the new request holds at
            // that point.
            MarkAsArchivedRequest markAsArchivedRequest = new MarkAsArchivedRequest();
            try
            {
                byte[] sealedMarkAsArchivedParam = getSealedMarkAsArchivedParam(rid, mandateHolderId, mandateHolderType);
                markAsArchivedRequest.setSecuredMarkAsArchivedRequest(createSecuredContentType(sealedMarkAsArchivedParam));
                markAsArchivedRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                markAsArchivedRequest.setIssueInstant(new DateTime());
                markAsArchivedRequest.setId(getId());
                try
                {
                    // The reply is unsealed as a MarkAsArchivedResult and only its status is
                    // checked. Nothing is returned, and the prescription cache is left as it was.
                    checkStatus((ResponseType)new MarshallerHelper(typeof(MarkAsArchivedResult), typeof(object)).unsealWithSymmKey(
                        RecipeExecutorServiceV4Impl.getInstance()
                        .markAsArchived(markAsArchivedRequest)
                        .getSecuredMarkAsArchivedResponse()
                        .getSecuredContent(), getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                // Every failure lands here, including the IntegrationModuleException raised for a
                // transport error; the method then returns normally if the handler does.
                Exceptionutils.errorHandler(ex, markAsArchivedRequest.getId());
            }
        }
    
        /// <summary>
        /// This operation allows an executor to communicate to the Prescription Service that he is delivering a prescription.
        /// </summary>
        /// <param name="rid" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        [LineNumberTable(new byte[] { 159, 38, 66, 103, 107, 135, 101, 135, 100, 38, 134, 119, 108, 141, 131, 109, 145, 131, 49, 141, 191, 18, 31, 28, 99, 223, 25, 6, 99, 142 })]
        public override void markAsDelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            // Same shape as markAsArchived: rid and session are checked first, and the request is
            // kept outside the try so the catch can read its id.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            MarkAsDeliveredRequest markAsDeliveredRequest = new MarkAsDeliveredRequest();
            try
            {
                byte[] sealedMarkAsDeliveredParam = getSealedMarkAsDeliveredParam(rid, mandateHolderId, mandateHolderType);
                markAsDeliveredRequest.setSecuredMarkAsDeliveredRequest(createSecuredContentType(sealedMarkAsDeliveredParam));
                markAsDeliveredRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                markAsDeliveredRequest.setIssueInstant(new DateTime());
                markAsDeliveredRequest.setId(getId());
                try
                {
                    // Only the status of the delivery reply is checked. Any cached prescription
                    // for the rid stays in the cache, so a later getAndMarkAsDelivered for it
                    // reads the cache instead of fetching.
                    checkStatus((ResponseType)new MarshallerHelper(typeof(MarkAsDeliveredResult), typeof(object)).unsealWithSymmKey(
                        RecipeExecutorServiceV4Impl.getInstance()
                        .markAsDelivered(markAsDeliveredRequest)
                        .getSecuredMarkAsDeliveredResponse()
                        .getSecuredContent(), getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                // If the handler returns, the method returns as if the delivery had succeeded.
                Exceptionutils.errorHandler(ex, markAsDeliveredRequest.getId());
            }
        }
    
        /// <summary>
        /// This operation allows an executor to communicate to the Prescription Service that a prescription was not delivered. This operation has no impact in the recipe system (the execution status is not modified).
        /// </summary>
        /// <param name="rid" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        [LineNumberTable(new byte[] { 159, 28, 66, 103, 107, 103, 119, 141, 101, 103, 100, 38, 134, 119, 108, 141, 131, 109, 145, 131, 49, 141, 105, 113, 223, 22, 31, 28, 99, 223, 25, 6, 99, 142 })]
        public override void markAsUndelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // Program id and id are set before sealing so the handler has an id even when sealing
            // fails. Both are set again after sealing, the id from a new getId call.
            MarkAsUnDeliveredRequest unDeliveredRequest = new MarkAsUnDeliveredRequest();
            unDeliveredRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            unDeliveredRequest.setId(getId());
            try
            {
                // The sealed parameter carries the rid and mandate holder values.
                byte[] markAsUnDeliveredParam = getSealedMarkAsUnDeliveredParam(rid, mandateHolderId, mandateHolderType);
                unDeliveredRequest.setSecuredMarkAsUnDeliveredRequest(createSecuredContentType(markAsUnDeliveredParam));
                unDeliveredRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                unDeliveredRequest.setIssueInstant(new DateTime());
                unDeliveredRequest.setId(getId());
                try
                {
                    RecipeExecutorServiceV4Impl executorServiceV4Impl = RecipeExecutorServiceV4Impl.getInstance();
                    // The status check comes before the cache eviction, so an undelivery the
                    // service rejects keeps the cached prescription.
                    checkStatus((ResponseType)new MarshallerHelper(typeof (MarkAsUndeliveredResult), typeof (object)).
                        unsealWithSymmKey(executorServiceV4Impl.
                                              markAsUnDelivered(unDeliveredRequest).
                                              getSecuredMarkAsUnDeliveredResponse().
                                              getSecuredContent(), getSymmKey()));
                    // Dropping the cached entry makes the next getAndMarkAsDelivered for this rid
                    // fetch the prescription again instead of reusing the old result. containsKey
                    // guards the removal, so an absent rid is simply skipped.
                    if (AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid))
                        AbstractExecutorIntegrationModule.getPrescriptionCache().remove(rid);
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                // The handler receives the id from the second setId if sealing succeeded,
                // otherwise the one set before the try.
                Exceptionutils.errorHandler(ex, unDeliveredRequest.getId());
            }
        }
    
        /// <summary>
        /// This operation allows to revoke a prescription which execution status is 'AVAILABLE'.
        /// </summary>
        /// <param name="rid" />
        /// <param name="reason" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        [LineNumberTable(new byte[] { 159, 17, 130, 103, 107, 135, 103, 135, 100, 38, 134, 119, 108, 141, 131, 109, 145, 131, 49, 141, 191, 18, 31, 28, 99, 255, 25, 69, 6, 99, 142 })]
        public override void revokePrescription(string rid, string reason, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            // Rid and session are checked before the try; the reason is sealed together with the
            // rid and mandate holder values.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            RevokePrescriptionRequest revokePrescriptionRequest = new RevokePrescriptionRequest();
            try
            {
                byte[] presciptionParam = getSealedRevokePrescriptionParam(rid, reason, mandateHolderId, mandateHolderType);
                revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(createSecuredContentType(presciptionParam));
                revokePrescriptionRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                revokePrescriptionRequest.setIssueInstant(new DateTime());
                revokePrescriptionRequest.setId(getId());
                try
                {
                    // The request goes to revokePrescriptionForExecutor, and only the status of
                    // the unsealed RevokePrescriptionResult is checked. The prescription cache
                    // keeps any entry for the rid.
                    checkStatus((ResponseType)new MarshallerHelper(typeof(RevokePrescriptionResult), typeof(object)).unsealWithSymmKey(
                        RecipeExecutorServiceV4Impl.getInstance()
                        .revokePrescriptionForExecutor(revokePrescriptionRequest)
                        .getSecuredRevokePrescriptionResponse()
                        .getSecuredContent(), getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex, revokePrescriptionRequest.getId());
            }
        }
    
        /// <summary>
        /// Sends readFlag and the mandate holder values in a sealed parameter, checks the reply
        /// status and returns the items built from that reply.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 7, 161, 67, 107, 167, 101, 135, 100, 38, 134, 119, 108, 141, 131, 109, 146, 132, 49, 141, 191, 18, 31, 28, 99, 191, 25, 98, 109, 127, 32, 99, 142 })]
        [Signature("(ZLjava/lang/String;Lbe/recipe/services/core/MandateHolderType;)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        public override java.util.List listNotifications(bool readFlag, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            // The flag is turned into an int and back; num != 0 is just readFlag.
            int num = readFlag ? 1 : 0;
            // No rid is involved, so only the pharmacy session is checked before the try.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ListNotificationsRequest listNotificationsRequest = new ListNotificationsRequest();
            try
            {
                byte[] notificationsParam = getSealedListNotificationsParam(num != 0, mandateHolderId, mandateHolderType);
                listNotificationsRequest.setSecuredListNotificationsRequest(createSecuredContentType(notificationsParam));
                listNotificationsRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                listNotificationsRequest.setIssueInstant(new DateTime());
                listNotificationsRequest.setId(getId());
                be.belvilio.draratro.recipe.protocol.v4.ListNotificationsResponse notificationsResponse;
                try
                {
                    // The response is declared outside the inner try because its secured content
                    // is read twice: once here for the status check and again below to build the
                    // items.
                    notificationsResponse = RecipeExecutorServiceV4Impl.getInstance().listNotifications(listNotificationsRequest);
                    checkStatus((ResponseType)new MarshallerHelper(typeof(be.recipe.services.executor.ListNotificationsResult), typeof(object)).unsealWithSymmKey(
                        notificationsResponse
                        .getSecuredListNotificationsResponse()
                        .getSecuredContent(), getSymmKey()));
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
                // createListNotificationItems receives the same secured bytes that were already
                // unsealed for the status check.
                return createListNotificationItems(notificationsResponse.getSecuredListNotificationsResponse().getSecuredContent());
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex, listNotificationsRequest.getId());
                // Null is returned only when the handler returns instead of throwing.
                return (java.util.List)null;
            }
        }
    
        /// <summary>
        /// This operation allows to give feedback to specific prescription.
        /// </summary>
        /// <param name="prescriberId" />
        /// <param name="rid" />
        /// <param name="feedbackText" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        [LineNumberTable(new byte[] { 158, 250, 98, 103, 107, 135, 141, 135, 255, 41, 77, 255, 25, 52, 131, 99, 49, 255, 24, 73, 255, 28, 57, 131, 99, 49, 223, 24, 31, 28, 99, 223, 58, 127, 33, 112, 107, 168, 101, 38, 134, 119, 108, 173, 110, 107, 223, 18, 255, 38, 61, 99, 102, 255, 20, 46, 255, 23, 87, 6, 99, 142 })]
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            // Rid and session are checked before the try. The feedback text is checked inside it,
            // so a text that assertValidFeedback rejects goes to the error handler.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // One request object is reused for every token sent below, so after the loop its id is
            // that of the last attempt.
            CreateFeedbackRequest request = new CreateFeedbackRequest();

            try
            {
                getKmehrHelper().assertValidFeedback(feedbackText);

                // The prescriber's encryption tokens are collected from the first identifier type
                // that succeeds: NIHII, then NIHII_PHARMACY, then NIHII_HOSPITAL. A type whose lookup throws adds nothing,
                // and the next one is tried.
                java.util.ArrayList identificationMaterials = new java.util.ArrayList();

                try
                {
                    // A failed lookup moves on to NIHII_PHARMACY instead of aborting, since the identifier
                    // type of the prescriber id is not known here.
                    identificationMaterials.addAll((java.util.Collection)getEtkHelper().getEtks(KgssIdentifierType.NIHII, prescriberId));
                }
                catch (Exception ex)
                {
                    try
                    {
                        identificationMaterials.addAll((java.util.Collection)getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, prescriberId));
                    }
                    catch (Exception ex2)
                    {
                        try
                        {
                            identificationMaterials.addAll((java.util.Collection)getEtkHelper().getEtks(KgssIdentifierType.NIHII_HOSPITAL, prescriberId));
                        }
                        catch (Exception ex3)
                        {
                            // This is reached only when all three lookups throw. The NIHII_PHARMACY failure is
                            // passed to the handler, and the messages of the NIHII and NIHII_HOSPITAL failures
                            // are joined as its text. If the handler returns, the token list is
                            // empty and the loop below sends nothing.
                            Exceptionutils.errorHandler(ex2, ex.Message + ex3.Message);
                        }
                    }
                }

                // One sealed request is sent per prescriber token. Example: two NIHII tokens give
                // two createFeedback calls; if the first reply fails checkStatus, the exception
                // leaves the loop and the second token is never used.
                for (int index = 0; index < identificationMaterials.size(); ++index)
                {
                    EncryptionToken identification = (EncryptionToken)identificationMaterials.get(index);

                    // Each pass seals the feedback separately for its own token, together with
                    // rid, prescriber and mandate holder values.
                    byte[] param = getSealedCreateFeedbackParam(feedbackText, identification, rid, prescriberId, 
                                                                mandateHolderId, mandateHolderType);
                    // Secured content, program id, issue instant and id are overwritten on the
                    // shared request each pass, so nothing from an earlier token is sent again.
                    request.setSecuredCreateFeedbackRequest(createSecuredContentType(param));
                    request.setProgramId(AbstractRecipeClient.programId(GetType().Name));
                    request.setIssueInstant(new DateTime());
                    request.setId(getId());
                    try
                    {
                        // Each reply is unsealed and its status checked before the next token is
                        // tried.
                        checkStatus((ResponseType)unsealCreateFeedbackResponse(
                            RecipeExecutorServiceV4Impl.getInstance().createFeedback(request)));
                    }
                    catch (WebServiceException ex)
                    {
                        throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                    }
                }
            }
            catch (Exception ex)
            {
                // The handler gets the id of the last request built in the loop, or the request's
                // initial id if the failure came before the loop started.
                Exceptionutils.errorHandler(ex, request.getId());
            }
        }
    
        /// <summary>
        /// "This operation  is used to from CreateFeedbackResponse.
        /// </summary>
        /// <param name="response" />
        [LineNumberTable(new byte[] { 158, 223, 162, 145, 131, 49, 140 })]
        private be.recipe.services.executor.CreateFeedbackResult unsealCreateFeedbackResponse(be.belvilio.draratro.recipe.protocol.v4.CreateFeedbackResponse response)
        {
            // Opens a createFeedback reply with the module's symmetric key; createFeedback checks
            // its status for each token.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(be.recipe.services.executor.CreateFeedbackResult), typeof(object));

            return (be.recipe.services.executor.CreateFeedbackResult)marshallerHelper.unsealWithSymmKey(response.getSecuredCreateFeedbackResponse().getSecuredContent(), 
                getSymmKey());
        }
    
        /// <summary>
        /// Prepares the ListReservations for executors
        /// </summary>
        /// <param name="param" />
        /// <returns>listReservationsRequest</returns>
        [LineNumberTable(new byte[] { 158, 231, 162, 114, 127, 4, 103, 116, 119, 108, 109 })]
        protected internal virtual be.belvilio.draratro.recipe.protocol.v4.ListReservationsRequest getListReservations(be.recipe.services.executor.ListReservationsParam param)
        {
            // The caller's parameter is changed in place: its symmetric key is set here, and its
            // start date may be filled in below.
            param.setSymmKey(getSymmKey().getEncoded());
        
            // A start date given by the caller is kept; when it is null, readLastDateToDisk
            // supplies one before the parameter is sealed.
            param.setStartDate((param.getStartDate() != null ? param.getStartDate() : readLastDateToDisk()));
            ListReservationsRequest reservationsRequest = new ListReservationsRequest();
            // Sealing happens after the start date is settled, so the date that is sent is the one
            // chosen above.
            reservationsRequest.setSecuredListReservationsRequest(createSecuredContentType(getSealedData(param)));
            reservationsRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            reservationsRequest.setIssueInstant(new DateTime());
            reservationsRequest.setId(getId());
            return reservationsRequest;
        }
    
        /// <summary>
        /// This operation allows to retrieve the pharmacist's reservations by date.
        /// </summary>
        /// <param name="response" />
        [LineNumberTable(new byte[] { 158, 225, 162, 145, 131, 49, 140 })]
        private be.recipe.services.executor.ListReservationsResult unsealListReservationsResponse(be.belvilio.draratro.recipe.protocol.v4.ListReservationsResponse response)
        {
            // Opens a reservations reply with the module's symmetric key; getData checks its
            // status before anything is written to disk.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListReservationsResult), typeof(object));
            return (ListReservationsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListReservationsResponse().getSecuredContent(), getSymmKey());
        }
    
        /// <summary>
        /// Seals the ListMedicationReservationsParameters for the recipe
        /// </summary>
        /// <param name="listReservationsParam" />
        [LineNumberTable(new byte[] { 158, 228, 130, 114 })]
        private byte[] getSealedData(be.recipe.services.executor.ListReservationsParam listReservationsParam)
        {
            // Sets the key on the parameter before sealing so it is inside the sealed bytes.
            listReservationsParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(listReservationsParam, typeof(ListReservationsParam));
        }
    
        /// <summary>
        /// Prepares the ListRidsInProcess for executors
        /// </summary>
        /// <param name="listRidsInProcessParam" />
        /// <returns>listRidsInProcessRequest</returns>
        [LineNumberTable(new byte[] { 158, 213, 98, 114, 103, 101, 43, 134, 119, 108, 109 })]
        private be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessRequest getListRidsInProcess(be.recipe.services.executor.ListRidsInProcessParam listRidsInProcessParam)
        {
            // The key is set here because the ListRidsInProcessParam overload of getSealedData
            // seals the parameter without setting it.
            listRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
            ListRidsInProcessRequest listRidsInProcessRequest = new ListRidsInProcessRequest();
            // Sealing follows the key assignment, so the key travels inside the sealed parameter.
            listRidsInProcessRequest.setSecuredListRidsInProcessRequest(createSecuredContentType(getSealedData(listRidsInProcessParam)));
            listRidsInProcessRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            listRidsInProcessRequest.setIssueInstant(new DateTime());
        
            listRidsInProcessRequest.setId(getId());
            return listRidsInProcessRequest;
        }
    
        /// <summary>
        /// This operation allows to retrieve the rids, the last modification timestamp and execution status of all the prescriptions that are in process by an executor (processing status is set to 'inProcess'), which are not located in the apotheke's rid and execution status db and are not filed in the same group as the executor.
        /// </summary>
        /// <param name="response" />
        [LineNumberTable(new byte[] { 158, 190, 98, 145, 131, 49, 140 })]
        private be.recipe.services.executor.ListRidsInProcessResult unsealListRidsInProcessResponse(be.belvilio.draratro.recipe.protocol.v4.ListRidsInProcessResponse response)
        {
            // Opens an in-process listing reply with the module's symmetric key; the caller checks
            // its status.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListRidsInProcessResult), typeof(object));
            return (ListRidsInProcessResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListRidsInProcessResponse().getSecuredContent(), getSymmKey());
        }
    
        /// <summary>
        /// Seals the ListRidsInProcessParameters for the recipe
        /// </summary>
        /// <param name="listRidsInProcessParam" />
        [LineNumberTable(new byte[] { 158, 186, 130, 114 })]
        private byte[] getSealedData(be.recipe.services.executor.ListRidsInProcessParam listRidsInProcessParam)
        {
            // Seals the parameter as given; callers set the symmetric key first, as
            // getListRidsInProcess does.
            return sealForRecipe(listRidsInProcessParam, typeof(ListRidsInProcessParam));
        }
    
        /// <summary>
        /// Prepares the PutRidsInProcess for executors
        /// </summary>
        /// <param name="putRidsInProcessParam" />
        /// <returns>putRidsInProcessRequest</returns>
        [LineNumberTable(new byte[] { 158, 200, 98, 146, 103, 101, 43, 134, 119, 109, 108 })]
        public virtual be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessRequest getPutAllRidInProcess(be.recipe.services.executor.PutRidsInProcessParam putRidsInProcessParam)
        {
            // Public so callers can build the request on its own; the key is written into the
            // caller's parameter before sealing.
            putRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
            PutRidsInProcessRequest inProcessRequest = new PutRidsInProcessRequest();
            inProcessRequest.setSecuredPutRidsInProcessRequest(createSecuredContentType(getSealedData(putRidsInProcessParam)));
            inProcessRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            inProcessRequest.setId(getId());
            inProcessRequest.setIssueInstant(new DateTime());
            return inProcessRequest;
        }
    
        /// <summary>
        /// Opens a put-in-process reply with the module's symmetric key; putData checks its status.
        /// </summary>
        [LineNumberTable(new byte[] { 158, 194, 98, 145, 131, 49, 140 })]
        private be.recipe.services.executor.PutRidsInProcessResult unsealPutRidsInProcessResponse(be.belvilio.draratro.recipe.protocol.v4.PutRidsInProcessResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(PutRidsInProcessResult), typeof(object));
            return (PutRidsInProcessResult)marshallerHelper.unsealWithSymmKey(response.getSecuredPutRidsInProcessResponse().getSecuredContent(), getSymmKey());
        }
    
        /// <summary>
        /// Seals the PutRidsInProcessParameters for the recipe
        /// </summary>
        /// <param name="putRidsInProcessParam" />
        [LineNumberTable(new byte[] { 158, 197, 98, 114 })]
        private byte[] getSealedData(be.recipe.services.executor.PutRidsInProcessParam putRidsInProcessParam)
        {
            // Sets the key on the parameter before sealing so it is inside the sealed bytes.
            putRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(putRidsInProcessParam, typeof(PutRidsInProcessParam));
        }
    
        /// <summary>
        /// combination of getPrescription and markAsDelivered
        /// </summary>
        /// <param name="rid" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        /// <returns>getPrescriptionForExecutorResult</returns>
        [LineNumberTable(new byte[] { 158, 185, 162, 113, 151, 139, 106, 127, 28, 98, 135 })]
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            try
            {
                // A cached result for the rid is reused without a remote call; otherwise
                // getPrescription fetches it and caches it. Example: after getPrescription for a
                // rid has succeeded, this method for the same rid sends only the delivery.
                GetPrescriptionForExecutorResult forExecutorResult = !AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid) ? this.getPrescription(rid, mandateHolderId, mandateHolderType) : (GetPrescriptionForExecutorResult)AbstractExecutorIntegrationModule.getPrescriptionCache().get(rid);

                // Delivery is marked after the fetch, so an exception thrown out of
                // getPrescription skips it. markAsDelivered leaves the cached entry in place.
                this.markAsDelivered(rid, mandateHolderId, mandateHolderType);
                return forExecutorResult;
            }
            catch (Exception ex)
            {
                // The handler is called here without a request id, unlike in the methods called
                // above.
                Exceptionutils.errorHandler(ex);
                return (GetPrescriptionForExecutorResult)null;
            }
        }

        /// <summary>
        /// This operation allows an executor to retrieve a specific prescription on behalf of a mandate holder.
        /// </summary>
        /// <param name="rid" />
        /// <param name="mandateHolderId" />
        /// <param name="mandateHolderType" />
        /// <returns>getPrescriptionForExecutorResult</returns>
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType)
        {
            // Forwards with skipInProcess false.
            return this.getPrescription(rid, mandateHolderId, mandateHolderType, false);
        }
    
        /// <summary>
        /// Gets and marks as delivered the prescriptions of the given rids
        /// </summary>
        /// <param name="rids" />
        [LineNumberTable(new byte[] { 159, 19, 130, 108, 107, 230, 72, 113, 127, 11, 109, 230, 71, 240, 56 })]
        [Signature("(Ljava/util/List<Ljava/lang/String;>;)Ljava/util/List<Lbe/business/connector/recipe/executor/domain/GetPrescriptionForExecutorResult;>;")]
        public override java.util.List getAndMarkAsDelivered(java.util.List rids)
        {
            // One GetAndMarkAsDeliveredThread is made per rid, in list order, each bound to this
            // module; an empty list gives an empty result.
            java.util.List threads = (java.util.List)StreamSupport.stream((java.util.Collection)rids)
                .map((java8.util.function.Function)new RidToThreadFunction(this)).collect(Collectors.toList());

            // run is called directly, not start, so the rids are handled one after another on the
            // calling thread, each finishing before the next begins.
            java.util.Iterator iterator = threads.iterator();
            while (iterator.hasNext())
            {
                GetAndMarkAsDeliveredThread current = (GetAndMarkAsDeliveredThread)iterator.next();
                current.run();
            }

            // Results are read back in the same order as the threads, so position i of the result
            // belongs to rid i of the input list.
            return (java.util.List)StreamSupport.stream((java.util.Collection)threads)
                .map((java8.util.function.Function)new ThreadResultFunction(this)).collect(Collectors.toList());
        }
    
        /// <summary>
        /// This operation allows an executor to retrieve a specific list of prescriptions.
        /// </summary>
        /// <param name="patientRelationParam" />
        /// <returns>listRelationsResult</returns>
        [Obsolete]
        [LineNumberTable(new byte[] { 158, 213, 98, 107, 140, 169, 109, 105, 104, 134, 103, 108, 230, 60, 231, 69, 127, 67, 99, 159, 25, 99, 136 })]
        public override be.recipe.services.executor.ListRelationsResult getData(be.recipe.services.executor.ListRelationsParam patientRelationParam)
        {
            // Session and mandate holder id are checked before the try, so their failures reach
            // the caller without the handler.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The mandate holder id is validated with validatePatientId; it is also the only id
            // that keys the session for this listing.
            ValidationUtils.validatePatientId(patientRelationParam.getMandateHolderId());
            try
            {
                // Building the request reads the stored session for this requestor and mandate
                // holder and seals it into the parameter.
                ListRelationsRequest request = this.getListPatientRelation(patientRelationParam);

                ListRelationsResult listRelationsResult;
                try
                {
                    ListRelationsResponse executorResponse = RecipeExecutorServiceV4Impl.getInstance().listRelations(request);
                    listRelationsResult = this.unsealListRelationsResponse(executorResponse);
                    this.checkStatus((ResponseType)listRelationsResult);
                    // The session is stored under the mandate holder id only after checkStatus
                    // passes, so a rejected listing keeps the previous session.
                    sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), patientRelationParam.getMandateHolderId()), 
                        listRelationsResult.getSession());
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }

                return listRelationsResult;
            }
            catch (Exception ex)
            {
                // The handler is called without a request id here; if it returns, the caller gets
                // null.
                Exceptionutils.errorHandler(ex);
                return (be.recipe.services.executor.ListRelationsResult)null;
            }
        }
    
        /// <summary>
        /// Seals the ListRealtionParamter for the recipe
        /// </summary>
        /// <param name="data" />
        [LineNumberTable(new byte[] { 158, 225, 162, 114, 103, 101, 43, 134, 119, 108, 109 })]
        private be.belvilio.draratro.recipe.protocol.v4.ListRelationsRequest getListPatientRelation(be.recipe.services.executor.ListRelationsParam data)
        {
            // Both key and session are set before sealing, since sealing serializes the parameter
            // as it stands.
            data.setSymmKey(this.getSymmKey().getEncoded());
            // A missing entry yields null, and the request goes out without a session.
            data.setSession((byte[])sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), data.getMandateHolderId())));
            ListRelationsRequest listRelationsRequest = new ListRelationsRequest();
            listRelationsRequest.setSecuredListRelationsRequest(this.createSecuredContentType(this.getSealedData(data)));
            listRelationsRequest.setIssueInstant(new DateTime());
            listRelationsRequest.setProgramId(AbstractRecipeClient.programId(GetType().Name));
            listRelationsRequest.setId(this.getId());
            return listRelationsRequest;
        }
    
        /// <summary>
        /// This operation allows an executor to unseal the apotheke's patient relation anonymous list.
        /// </summary>
        /// <param name="response" />
        [LineNumberTable(new byte[] { 158, 157, 98, 145, 131, 49, 140 })]
        private be.recipe.services.executor.ListRelationsResult unsealListRelationsResponse(be.belvilio.draratro.recipe.protocol.v4.ListRelationsResponse response)
        {
            // Opens a relations reply with the module's symmetric key; getData checks its status
            // and stores its session.
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListRelationsResult), typeof(object));
            return (ListRelationsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListRelationsResponse().getSecuredContent(), getSymmKey());
        }
    
        /// <summary>
        /// Seals the ListPatientParamter for the recipe
        /// </summary>
        /// <param name="data" />
        [LineNumberTable(new byte[] { 158, 160, 130, 114 })]
        private byte[] getSealedData(be.recipe.services.executor.ListRelationsParam data)
        {
            // Sets the key on the parameter before sealing so it is inside the sealed bytes.
            data.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(data, typeof(ListRelationsParam));
        }
    
        /// <summary>
        /// Lists the reservations
        /// </summary>
        /// <param name="param" />
        /// <returns>listReservationsResult</returns>
        [LineNumberTable(new byte[] { 158, 237, 66, 107, 135, 137, 109, 105, 104, 138, 159, 57, 99, 120, 99, 136 })]
        public override be.recipe.services.executor.ListReservationsResult getData(be.recipe.services.executor.ListReservationsParam param)
        {
            // Only the pharmacy session is checked before the try.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The calendar is taken before the request is built and is passed to
            // writeReservationsOnDisk after a successful reply, so it reflects when this call
            // started rather than when the reply arrived.
            java.util.Calendar calendar = java.util.Calendar.getInstance();
            try
            {
                ListReservationsRequest reservationsRequest = this.getListReservations(param);
                ListReservationsResponse reservationsResponse = RecipeExecutorServiceV4Impl.getInstance().listReservations(reservationsRequest);
                ListReservationsResult reservationsResult = this.unsealListReservationsResponse(reservationsResponse);
                this.checkStatus((ResponseType)reservationsResult);
                // Reservations are written to disk only after the status check passes.
                this.writeReservationsOnDisk(param, reservationsResult, calendar);
                return reservationsResult;
            }
            catch (WebServiceException ex)
            {
                // This catch is a sibling of the general one below, so the
                // IntegrationModuleException thrown here is not caught by it and reaches the
                // caller directly, unlike in the other operations.
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
            }
            catch (Exception ex)
            {
                // Any other failure goes to the handler without a request id; if it returns, the
                // caller gets null.
                Exceptionutils.errorHandler(ex);
                return (be.recipe.services.executor.ListReservationsResult)null;
            }
        }
    
        /// <summary>
        /// Lists the open prescriptions for the executor
        /// </summary>
        /// <param name="param" />
        /// <returns>listOpenPrescriptionsResult</returns>
        [LineNumberTable(new byte[] { 159, 126, 98, 103, 107, 108, 109, 99, 199, 103, 103, 105, 104, 134, 103, 108, 230, 60, 231, 69, 104, 121, 127, 61, 99, 159, 25, 99, 142 })]
        public override be.recipe.services.executor.ListOpenPrescriptionsResult getData(be.recipe.services.executor.ListOpenPrescriptionsParam param)
        {
            // The start time is taken before validation and request building, so the logged
            // duration covers more than the remote call.
            long currentTimeMillis = java.lang.System.currentTimeMillis();
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ValidationUtils.validatePatientId(param.getPatientId());
            // Both ids are validated before the request is built, since either may become the
            // session key.
            ValidationUtils.validateMandateHolderId(param.getMandateHolderId(), true);
            // The request is built before the try, so a failure while reading the session or
            // sealing reaches the caller without the handler, and the catch can rely on request
            // being set.
            ListOpenPrescriptionsRequest request = this.getOpenPrescriptionList(param);
            try
            {
                try
                {
                    ListOpenPrescriptionsResponse executorResponse = RecipeExecutorServiceV4Impl.getInstance().listOpenPrescriptions(request);
                    ListOpenPrescriptionsResult prescriptionsResult = this.unsealGetDataResponse(executorResponse);
                    this.checkStatus((ResponseType)prescriptionsResult);
                    // The new session is stored by mandate holder id when given, else by patient
                    // id, and only after the status check passes.
                    sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), 
                        !StringUtils.isNotBlank(param.getMandateHolderId()) ? param.getPatientId() : param.getMandateHolderId()), prescriptionsResult.getSession());
                    long num = java.lang.System.currentTimeMillis();
                    // Reports the elapsed milliseconds from the start of this method to the stored
                    // session.
                    LOG.debug("List Open Prescriptions took {} ms", (object)(num - currentTimeMillis));
                    return prescriptionsResult;
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                // The handler receives the id of the request built above; if it returns, the
                // caller gets null.
                Exceptionutils.errorHandler(ex, request.getId());
                return (be.recipe.services.executor.ListOpenPrescriptionsResult)null;
            }
        }
    
        /// <summary>
        /// Constructs the executorIntegrationModule implementation
        /// </summary>
        [LineNumberTable(new byte[] { 159, 127, 66, 105 })]
        public ExecutorIntegrationModuleV4Impl()
        {
        }
    
        /// <summary>
        /// Tries to get the status of  the prescription for the executor
        /// </summary>
        /// <param name="param" />
        /// <returns>GetPrescriptionStatusResult</returns>
        [LineNumberTable(new byte[] { 159, 100, 130, 108, 107, 201, 109, 105, 104, 127, 58, 99, 159, 25, 99, 142 })]
        public override be.recipe.services.executor.GetPrescriptionStatusResult getData(be.recipe.services.executor.GetPrescriptionStatusParam param)
        {
            // Rid and session are checked before the request is built and before the try.
            RidValidator.validateRid(param.getRid());
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // Built outside the try, so a sealing failure reaches the caller directly while the
            // catch can still read the request id.
            GetPrescriptionStatusRequest request = this.getPrescriptionStatus(param);
            try
            {
                try
                {
                    GetPrescriptionStatusResponse executorResponse = RecipeExecutorServiceV4Impl.getInstance().getPrescriptionStatus(request);
                    GetPrescriptionStatusResult prescriptionStatus = this.unsealGetPrescriptionStatusResponse(executorResponse);
                    // Nothing is cached or stored for a status reply; it is returned once
                    // checkStatus passes.
                    this.checkStatus((ResponseType)prescriptionStatus);
                    return prescriptionStatus;
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex, request.getId());
                return (be.recipe.services.executor.GetPrescriptionStatusResult)null;
            }
        }
    
        /// <summary>
        /// Tries to list the history of the patient for the executor
        /// </summary>
        /// <param name="param" />
        /// <returns>ListRidsHistoryResult</returns>
        /// <exception cref="IntegrationModuleException" />
        /// <exception cref="Exception" />
        [LineNumberTable(new byte[] { 159, 91, 130, 107, 108, 201, 109, 105, 104, 134, 114, 230, 61, 199, 127, 58, 99, 159, 25, 99, 142 })]
        public override be.recipe.services.executor.ListRidsHistoryResult getData(be.recipe.services.executor.ListRidsHistoryParam param)
        {
            // Session and patient id are checked before the request is built.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ValidationUtils.validatePatientId(param.getPatientId());
            // Built outside the try; building it reads the history session stored under this
            // requestor and patient id.
            ListRidsHistoryRequest request = this.getListRidsHistory(param);
            try
            {
                try
                {
                    ListRidsHistoryResponse executorResponse = RecipeExecutorServiceV4Impl.getInstance().listRidsHistory(request);
                    ListRidsHistoryResult listRidsHistoryResult = this.unsealListRidsHistoryResponse(executorResponse);
                    this.checkStatus((ResponseType)listRidsHistoryResult);
                    // The returned session is stored under the patient id only after checkStatus
                    // passes, so the next history call for the same patient sends it back.
                    sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getPatientId()), listRidsHistoryResult.getSession());
                    return listRidsHistoryResult;
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex, request.getId());
                return (be.recipe.services.executor.ListRidsHistoryResult)null;
            }
        }
    
        /// <summary>
        /// This operation allows an executor to retrieve a specific prescription. This operation must only be invoked by an executor and on a prescription that has the status 'available'.
        /// </summary>
        /// <param name="rid" />
        /// <returns>getPrescriptionForExecutorResult</returns>
        [LineNumberTable(new byte[] { 159, 11, 162, 114, 106, 112 })]
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid)
        {
            // Forwards with no mandate holder values and skipInProcess false.
            return this.getPrescription(rid, (string)null, (MandateHolderType)null, false);
        }

        /// <summary>
        /// This operation allows an executor to retrieve a specific prescription. This operation must only be invoked by an executor and on a prescription that has the status 'available'.
        /// </summary>
        /// <param name="rid" />
        /// <param name="skipInProcess" />
        /// <returns>getPrescriptionForExecutorResult</returns>
        [LineNumberTable(new byte[] { 159, 74, 97, 67 })]
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getPrescription(string rid, bool skipInProcess)
        {
            int num = skipInProcess ? 1 : 0;

            // Forwards skipInProcess with no mandate holder values.
            return this.getPrescription(rid, (string)null, (MandateHolderType)null, num != 0);
        }

        /// <summary>
        /// Archives without mandate holder values by forwarding nulls to the full overload.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 50, 130, 108 })]
        public override void markAsArchived(string rid)
        {
            this.markAsArchived(rid, (string)null, (MandateHolderType)null);
        }
    
        /// <summary>
        /// Marks delivery without mandate holder values by forwarding nulls; the prescription cache
        /// is left untouched.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 40, 98, 108 })]
        public override void markAsDelivered(string rid)
        {
            this.markAsDelivered(rid, (string)null, (MandateHolderType)null);
        }
    
        /// <summary>
        /// Marks undelivery without mandate holder values; the full overload also drops the cached
        /// prescription for the rid.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 30, 98, 108 })]
        public override void markAsUndelivered(string rid)
        {
            this.markAsUndelivered(rid, (string)null, (MandateHolderType)null);
        }
    
        /// <summary>
        /// Revokes without mandate holder values by forwarding nulls together with the reason.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 19, 98, 109 })]
        public override void revokePrescription(string rid, string reason)
        {
            this.revokePrescription(rid, reason, (string)null, (MandateHolderType)null);
        }
    
        /// <summary>
        /// Lists notifications without mandate holder values by forwarding nulls to the full
        /// overload.
        /// </summary>
        [Signature("(Z)Ljava/util/List<Lbe/recipe/services/executor/ListNotificationsItem;>;")]
        [LineNumberTable(new byte[] { 159, 8, 65, 67 })]
        public override java.util.List listNotifications(bool readFlag)
        {
            int num = readFlag ? 1 : 0;
            return this.listNotifications(num != 0, (string)null, (MandateHolderType)null);
        }
    
        /// <summary>
        /// Sends feedback without mandate holder values; the full overload still sends one request
        /// per prescriber token.
        /// </summary>
        [LineNumberTable(new byte[] { 158, 253, 130, 110 })]
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
        {
            this.createFeedback(prescriberId, rid, feedbackText, (string)null, (MandateHolderType)null);
        }
    
        /// <summary>
        /// Lists the inProcess rids retrieved from the recipe service for the executor
        /// </summary>
        /// <param name="param" />
        /// <returns>listRidsInProcessResult</returns>
        [LineNumberTable(new byte[] { 158, 220, 162, 139, 169, 109, 105, 104, 127, 67, 99, 159, 25, 99, 136 })]
        public override be.recipe.services.executor.ListRidsInProcessResult getData(be.recipe.services.executor.ListRidsInProcessParam param)
        {
            // Only the pharmacy session is checked before the try.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            try
            {
                // Here the request is built inside the try, so a sealing failure also goes to the
                // handler, which is called without a request id.
                ListRidsInProcessRequest request = this.getListRidsInProcess(param);
                try
                {
                    ListRidsInProcessResponse executorResponse = RecipeExecutorServiceV4Impl.getInstance().listRidsInProcess(request);
                    ListRidsInProcessResult processResult = this.unsealListRidsInProcessResponse(executorResponse);
                    this.checkStatus((ResponseType)processResult);
                    // Nothing is stored from this reply; it is returned once checkStatus passes.
                    return processResult;
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex);
                return (be.recipe.services.executor.ListRidsInProcessResult)null;
            }
        }
    
        /// <summary>
        /// Puts the given rids in process at the recipe service for the executor
        /// </summary>
        /// <param name="param" />
        /// <returns>putRidsInProcessResult</returns>
        [LineNumberTable(new byte[] { 158, 207, 98, 107, 233, 69, 109, 105, 104, 127, 58, 99, 159, 25, 99, 142 })]
        public override be.recipe.services.executor.PutRidsInProcessResult putData(be.recipe.services.executor.PutRidsInProcessParam param)
        {
            // Only the pharmacy session is checked before the request is built.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // Built outside the try, so a sealing failure reaches the caller directly while the
            // catch can read the request id.
            PutRidsInProcessRequest request = this.getPutAllRidInProcess(param);
            try
            {
                try
                {
                    PutRidsInProcessResponse executorResponse = RecipeExecutorServiceV4Impl.getInstance().putRidsInProcess(request);
                    PutRidsInProcessResult processResult = this.unsealPutRidsInProcessResponse(executorResponse);
                    this.checkStatus((ResponseType)processResult);
                    return processResult;
                }
                catch (WebServiceException ex)
                {
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception ex)
            {
                Exceptionutils.errorHandler(ex, request.getId());
                return (be.recipe.services.executor.PutRidsInProcessResult)null;
            }
        }
    
        /// <summary>
        /// combination of getPrescription and markAsDelivered
        /// </summary>
        /// <param name="rid" />
        /// <returns>getPrescriptionForExecutorResult</returns>
        [LineNumberTable(new byte[] { 158, 181, 130, 98, 108 })]
        public override be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
        {
            // Forwards with no mandate holder values, so the cached or newly fetched prescription
            // is delivered on the same terms as the full overload.
            return this.getAndMarkAsDelivered(rid, (string)null, (MandateHolderType)null);
        }

        /// <summary>
        /// Clears the sessions kept per requestor and patient
        /// </summary>
        public override void clearSession()
        {
            // The map is static, so this clears the sessions of every requestor and patient at
            // once; the next listing for any key then goes out without a session.
            sessionMap.clear();
        }

        /// <summary>
        /// Lists the reservations and decrypts them
        /// </summary>
        /// <param name="request" />
        public override be.recipe.services.executor.ListReservationsResult listReservationsDecrypted(be.recipe.services.executor.ListReservationsParam request)
        {
            // A null from getData, possible when its handler returns, is handed to
            // decryptListReservationsResult as it is.
            return decryptListReservationsResult(this.getData(request));
        }

        /// <summary>
        /// Lists the reservations and decrypts them, keeping the exceptions per reservation
        /// </summary>
        /// <param name="request" />
        public override be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(be.recipe.services.executor.ListReservationsParam request)
        {
            // Per-reservation failures are kept in the returned object rather than ending the
            // whole call.
            return decryptListReservationsResultWithExceptions(this.getData(request));
        }

        /// <summary>
        /// Lists the open prescriptions and decrypts them
        /// </summary>
        /// <param name="request" />
        public override be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            // Times the listing and the decryption separately. Example: listing from 1000 to 1120
            // ms and decrypting from 1120 to 1150 ms logs 120, 30 and 150 ms.
            long listStart = java.lang.System.currentTimeMillis();
            // getData logs its own duration as well, so the listing time is logged twice, once
            // measured inside getData and once here.
            ListOpenPrescriptionsResult listResult = this.getData(request);
            long listEnd = java.lang.System.currentTimeMillis();
            long decryptStart = java.lang.System.currentTimeMillis();
            // A null listing result from getData is passed on to the decryption step as it is.
            ListOpenPrescriptionsResult decryptedResult = decryptListOpenPrescriptionsResult(listResult);
            long decryptEnd = java.lang.System.currentTimeMillis();
            LOG.debug("List Open Prescriptions took {} ms", (object)(listEnd - listStart));
            LOG.debug("Decrypting List Open Prescriptions took {} ms", (object)(decryptEnd - decryptStart));
            LOG.debug("Total List + Decrypt Open Prescriptions took {} ms", (object)(decryptEnd - listStart));
            return decryptedResult;
        }

        /// <summary>
        /// Lists the open prescriptions and decrypts them on a single thread
        /// </summary>
        /// <param name="request" />
        public override be.recipe.services.executor.ListOpenPrescriptionsResult listOpenPrescriptionsDecryptedSingleThreaded(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            // Same timing as listOpenPrescriptionsDecrypted; only the decryption routine differs.
            long listStart = java.lang.System.currentTimeMillis();
            ListOpenPrescriptionsResult listResult = this.getData(request);
            long listEnd = java.lang.System.currentTimeMillis();
            long decryptStart = java.lang.System.currentTimeMillis();
            // Decryption runs through decryptListOpenPrescriptionsResultSingleThreaded instead of
            // the default routine.
            ListOpenPrescriptionsResult decryptedResult = decryptListOpenPrescriptionsResultSingleThreaded(listResult);
            long decryptEnd = java.lang.System.currentTimeMillis();
            LOG.debug("List Open Prescriptions took {} ms", (object)(listEnd - listStart));
            LOG.debug("Decrypting List Open Prescriptions took {} ms", (object)(decryptEnd - decryptStart));
            LOG.debug("Total List + Decrypt Open Prescriptions took {} ms", (object)(decryptEnd - listStart));
            return decryptedResult;
        }

        /// <summary>
        /// Lists the open prescriptions and decrypts them, keeping the exceptions per prescription
        /// </summary>
        /// <param name="request" />
        public override be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(be.recipe.services.executor.ListOpenPrescriptionsParam request)
        {
            // One duration covers both the listing and the decryption here.
            long start = java.lang.System.currentTimeMillis();
            // Failures of single prescriptions are kept in the returned object rather than ending
            // the whole call.
            ListOpenPrescriptionsResultWithExceptions result = decryptListOpenPrescriptionsResultWithExceptions(this.getData(request));
            long end = java.lang.System.currentTimeMillis();
            LOG.debug("List and decrypt open prescriptions with exceptions took {} ms", (object)(end - start));
            return result;
        }
    
        /// <summary>
        /// Runs once for the type, before the first use of LOG or sessionMap.
        /// </summary>
        [LineNumberTable(new byte[] { 159, 129, 135, 144 })]
        static ExecutorIntegrationModuleV4Impl()
        {
            LOG = LoggerFactory.getLogger((Type)typeof(ExecutorIntegrationModuleV4Impl));
            // A plain HashMap shared by every instance of this class.
            sessionMap = (java.util.Map)new java.util.HashMap();
        }

        /// <summary>
        /// Adapts rid to GetAndMarkAsDeliveredThread for the stream map in getAndMarkAsDelivered,
        /// binding each thread to the enclosing module.
        /// </summary>
        [EnclosingMethod(null, "getAndMarkAsDelivered", "(Ljava.util.List;)Ljava.util.List;")]
        [SpecialName]
        [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Ljava/lang/String;Lbe/business/connector/recipe/utils/GetAndMarkAsDeliveredThread;>;")]
        internal class RidToThreadFunction : java.lang.Object, java8.util.function.Function
        {
            /// <summary>
            /// The module the threads call back into, so each rid is fetched and delivered through
            /// this same instance.
            /// </summary>
            [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
            internal ExecutorIntegrationModuleV4Impl module;
        
            [LineNumberTable((ushort)873)]
            internal RidToThreadFunction(ExecutorIntegrationModuleV4Impl module)
            {
                this.module = module;
            }
        
            /// <summary>
            /// Creates the thread without running it; getAndMarkAsDelivered runs the threads after
            /// the whole list has been mapped.
            /// </summary>
            [LineNumberTable((ushort)876)]
            public virtual GetAndMarkAsDeliveredThread apply(string rid)
            {
                return new GetAndMarkAsDeliveredThread(rid, this.module);
            }
        
            /// <summary>
            /// This object overload is the one the stream calls; it casts to string, so an element
            /// of another type throws.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [LineNumberTable((ushort)873)]
            public virtual object apply(object obj)
            {
                return this.apply((string)obj);
            }
        }

        /// <summary>
        /// Adapts each finished GetAndMarkAsDeliveredThread to its result for the second stream map
        /// in getAndMarkAsDelivered.
        /// </summary>
        [Signature("Ljava/lang/Object;Ljava8/util/function/Function<Lbe/business/connector/recipe/utils/GetAndMarkAsDeliveredThread;Lbe/business/connector/recipe/executor/domain/GetPrescriptionForExecutorResult;>;")]
        [SpecialName]
        [EnclosingMethod(null, "getAndMarkAsDelivered", "(Ljava.util.List;)Ljava.util.List;")]
        internal class ThreadResultFunction : java.lang.Object, java8.util.function.Function
        {
            /// <summary>
            /// Kept for the enclosing module; apply reads only the thread.
            /// </summary>
            [Modifiers(Modifiers.Final | Modifiers.Synthetic)]
            internal ExecutorIntegrationModuleV4Impl module;
        
            [LineNumberTable((ushort)884)]
            internal ThreadResultFunction(ExecutorIntegrationModuleV4Impl module)
            {
                this.module = module;
            }
        
            /// <summary>
            /// The threads are mapped only after every run call has returned, so each result is
            /// read once its rid has been handled.
            /// </summary>
            [LineNumberTable((ushort)887)]
            public virtual GetPrescriptionForExecutorResult apply(GetAndMarkAsDeliveredThread thread)
            {
                return thread.getResult();
            }
        
            /// <summary>
            /// Casts the stream element to GetAndMarkAsDeliveredThread; an element of another type
            /// throws.
            /// </summary>
            [Modifiers(Modifiers.Public | Modifiers.Bridge | Modifiers.Synthetic)]
            [LineNumberTable((ushort)884)]
            public virtual object apply(object obj)
            {
                return this.apply((GetAndMarkAsDeliveredThread)obj);
            }
        }
    }
}
