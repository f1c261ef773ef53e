using System;
using be.recipe.services.executor;

namespace be.business.connector.recipe.executor
{
	using ApplicationConfig = be.business.connector.common.ApplicationConfig;
	using EncryptionToken = be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken;
	using Exceptionutils = be.business.connector.core.utils.Exceptionutils;
	using GetPrescriptionForExecutorResult = be.business.connector.recipe.executor.domain.GetPrescriptionForExecutorResult;
	using I18nHelper = be.business.connector.core.utils.I18nHelper;
	using IOUtils = be.business.connector.core.utils.IOUtils;
	using IntegrationModuleException = be.business.connector.core.exceptions.IntegrationModuleException;
	using KeyResult = be.draratro.technicalconnector.service.kgss.domain.KeyResult;
	using KgssIdentifierType = be.business.connector.core.domain.KgssIdentifierType;
	using ListOpenPrescriptionsResultWithExceptions = be.business.connector.recipe.executor.dto.ListOpenPrescriptionsResultWithExceptions;
	using ListReservationsResultWithExceptions = be.business.connector.recipe.executor.dto.ListReservationsResultWithExceptions;
	using MandateHolderType = be.recipe.services.core.MandateHolderType;
	using MarshallerHelper = be.business.connector.core.utils.MarshallerHelper;
	using MultiKey = org.apache.commons.collections.keyvalue.MultiKey;
	using RecipeExecutorServiceDevV4Impl = be.business.connector.recipe.executor.services.RecipeExecutorServiceDevV4Impl;
	using RidValidator = be.business.connector.recipe.utils.RidValidator;
	using StandaloneRequestorProvider = be.business.connector.common.StandaloneRequestorProvider;
	using StringUtils = org.apache.commons.lang.StringUtils;
	using ValidationUtils = be.business.connector.projects.common.utils.ValidationUtils;
	using WebServiceException = javax.xml.ws.WebServiceException;

    public class HospitalExecutorIntegrationModuleDevV4Impl : AbstractExecutorIntegrationModuleV4, ExecutorIntegrationModuleV4, be.recipe.api.executor.ListMandatesByMandateHolder.Command, ExecutorIntegrationModuleDevV4
    {
        /// <summary>
        /// Static, so every instance shares it. It holds the session bytes the service returned,
        /// keyed by a MultiKey of requestor or executor and a patient or mandate holder id. Reads
        /// and writes have no locking, and entries live until clearSession empties the whole map.
        /// </summary>
        private static java.util.Map sessionMap = new java.util.HashMap();

        /// <summary>
        /// Create ListOpenPrescriptions object to call the service.
        /// </summary>
        /// <param name="listOpenPrescriptionsParam"> listOpenPrescriptionsParam </param>
        /// <returns> listOpenPrescriptions </returns>
        private ListOpenPrescriptions getOpenPrescriptionList(ListOpenPrescriptionsParam listOpenPrescriptionsParam)
        {
            // The session key must match the one getData(ListOpenPrescriptionsParam) stores. That
            // is the requestor id with the mandate holder id when it is not blank, otherwise the
            // patient id. The store side checks only for null, so an empty or whitespace mandate
            // holder id is stored under that id but looked up here under the patient id. On a
            // first call, or after clearSession, the lookup finds nothing and the session is set
            // to null.
            listOpenPrescriptionsParam.setSession((byte[]) sessionMap.get(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), StringUtils.isNotBlank(listOpenPrescriptionsParam.getMandateHolderId()) ? listOpenPrescriptionsParam.getMandateHolderId() : listOpenPrescriptionsParam.getPatientId())));
            ListOpenPrescriptions param = new ListOpenPrescriptions();
            // Sealing puts the session key into the param first, so the session must be set before
            // this call or it never reaches the service.
            param.setListOpenPrescriptionsParamSealed(getSealedData(listOpenPrescriptionsParam));
            param.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            // Each request gets a fresh GUID, which the callers pass to
            // Exceptionutils.errorHandler so a failure can be traced to this call.
            param.setMguid(Guid.NewGuid().ToString());
            return param;
        }

        /// <summary>
        /// This method will UnSeal the Response
        /// </summary>
        /// <param name="response"> ListOpenPrescriptionsResponse </param>
        /// <returns> ListOpenPrescriptionsResult </returns>
        private ListOpenPrescriptionsResult unsealGetDataResponse(ListOpenPrescriptionsResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListOpenPrescriptionsResult), typeof(object));
            // The response is unsealed with the same symmetric key that getSealedData put into the
            // request. If getSymmKey returns a different key in between, unsealing fails.
            return (ListOpenPrescriptionsResult) marshallerHelper.unsealWithSymmKey(response.getListOpenPrescriptionsResultSealed(), getSymmKey());
        }

        /// <summary>
        /// Seal the Param
        /// </summary>
        /// <param name="listOpenPrescriptionsParam"> Parameter </param>
        /// <returns> Sealed param </returns>
        private byte[] getSealedData(ListOpenPrescriptionsParam listOpenPrescriptionsParam)
        {
            // The request carries the symmetric key that the service uses to seal its answer, so
            // the key is set on the param before sealing it.
            listOpenPrescriptionsParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(listOpenPrescriptionsParam, typeof(ListOpenPrescriptionsParam));
        }

        /// <summary>
        /// This method create a request to the executor
        /// to check the status of the given RID.
        /// </summary>
        /// <param name="getPrescriptionStatusParam"> getPrescriptionStatusParam </param>
        /// <returns> getPrescriptionStatus </returns>
        private GetPrescriptionStatus getPrescriptionStatus(GetPrescriptionStatusParam getPrescriptionStatusParam)
        {
            GetPrescriptionStatus param = new GetPrescriptionStatus();
            // This uses the base class overload of getSealedData, since this class has no overload
            // for GetPrescriptionStatusParam.
            param.setGetPrescriptionStatusParamSealed(base.getSealedData(getPrescriptionStatusParam));
            param.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            param.setMguid(Guid.NewGuid().ToString());
            return param;
        }

        /// <summary>
        /// This method will UnSeal the Response
        /// </summary>
        /// <param name="response"> GetPrescriptionStatusResponse </param>
        /// <returns> GetPrescriptionStatusResult </returns>
        private GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(GetPrescriptionStatusResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(GetPrescriptionStatusResult), typeof(object));
            return (GetPrescriptionStatusResult) marshallerHelper.unsealWithSymmKey(response.getGetPrescriptionStatusResultSealed(), getSymmKey());
        }

        /// <summary>
        /// This method create a request to the executor
        /// to list the rids history of the patient.
        /// </summary>
        /// <param name="listRidsHistoryParam"> listRidsHistoryParam </param>
        /// <returns> listRidsHistory </returns>
        private ListRidsHistory getListRidsHistory(ListRidsHistoryParam listRidsHistoryParam)
        {
            // This key is the executor id with the patient id, unlike the open prescriptions
            // lookup, which uses the requestor id. It must stay the same as the key
            // getData(ListRidsHistoryParam) stores under, or the session is never found.
            listRidsHistoryParam.setSession((byte[]) sessionMap.get(new MultiKey(listRidsHistoryParam.getExecutorId(), listRidsHistoryParam.getPatientId())));
            ListRidsHistory param = new ListRidsHistory();
            byte[] ListRidsHistoryParamSealed = getSealedData(listRidsHistoryParam);
            param.setListRidsHistoryParamSealed(ListRidsHistoryParamSealed);
            param.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            param.setMguid(Guid.NewGuid().ToString());
            return param;
        }

        /// <summary>
        /// This method will UnSeal the Response
        /// </summary>
        /// <param name="response"> ListRidHistoryResponse </param>
        /// <returns> ListRidsHistoryResult </returns>
        private ListRidsHistoryResult unsealListRidsHistoryResponse(ListRidsHistoryResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListRidsHistoryResult), typeof(object));
            return (ListRidsHistoryResult) marshallerHelper.unsealWithSymmKey(response.getListRidsHistoryResultSealed(), getSymmKey());
        }

        /// <summary>
        /// Seal the Param
        /// </summary>
        /// <param name="listRidsHistoryParam"> Parameter </param>
        /// <returns> Sealed param </returns>
        private byte[] getSealedData(ListRidsHistoryParam listRidsHistoryParam)
        {
            // This puts the symmetric key into the param for the service's sealed reply.
            listRidsHistoryParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(listRidsHistoryParam, typeof(ListRidsHistoryParam));
        }

        /// <summary>
        /// get prescription.
        /// </summary>
        /// <param name="rid"> requested rid. </param>
        /// <returns> The prescription for executor. </returns>
        public override GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType, bool alreadyDelivered)
        {
            // This converts the flag to an int and back, which gives the same value.
            int trueAlreadyDelivered = alreadyDelivered ? 1 : 0;
            // The rid and the pharmacy session are checked before the try block, so their failures
            // reach the caller directly and skip errorHandler.
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();

            string mguId = Guid.NewGuid().ToString();
            try
            {
                byte[] parseData = getSealedGetPrescriptionForExecutorParam(rid, null, mandateHolderId, mandateHolderType, trueAlreadyDelivered != 0);
                GetPrescriptionForExecutor param = new GetPrescriptionForExecutor();
                // A missing property parses as false, so the insurability check stays on unless
                // "patient.insurability.disable" is exactly "true", ignoring case.
                param.setDisablePatientInsurabilityCheckParam(java.lang.Boolean.valueOf(java.lang.Boolean.parseBoolean(getPropertyHandler().getProperty("patient.insurability.disable"))));
                param.setGetPrescriptionForExecutorParamSealed(parseData);
                param.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                param.setMguid(mguId);
                GetPrescriptionForExecutorResponse response = null;
                try
                {
                    response = RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionForExecutor(param);
                }
                catch (WebServiceException we)
                {
                    WebServiceException wex = we;
                    string details = I18nHelper.getLabel("error.connection.executor");
                    WebServiceException ex = wex;
                    // This wraps only transport failures with the connection label. The outer
                    // catch then sends it to errorHandler along with everything else.
                    throw new IntegrationModuleException(details, ex);
                }
                be.recipe.services.executor.GetPrescriptionForExecutorResult result = response.getGetPrescriptionForExecutorResult();
                GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = createGetPrescriptionForExecutorResult(result.getGetPrescriptionForExecutorResultSealed());
                // checkStatus also runs inside createGetPrescriptionForExecutorResult, before
                // decryption. Calling it again here is harmless.
                checkStatus(getPrescriptionForExecutorResult);
                // The result is cached only after the status check passes, so
                // getAndMarkAsDelivered can reuse it without another fetch. The cache is keyed by
                // rid alone, so a later call for the same rid with a different mandate holder gets
                // this entry.
                AbstractExecutorIntegrationModule.getPrescriptionCache().put(rid, getPrescriptionForExecutorResult);
                return getPrescriptionForExecutorResult;
            }
            catch (Exception throwable)
            {
                // If errorHandler does not throw, the method falls through and returns null.
                Exceptionutils.errorHandler(throwable, mguId);
            }
            return null;
        }

        /// <summary>
        /// Unseal the sealed prescription result and decrypt the prescription.
        /// </summary>
        /// <param name="securedContent"> sealed content </param>
        /// <returns> The prescription for executor. </returns>
        protected internal virtual GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(byte[] securedContent)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(GetPrescriptionForExecutorResultSealed), typeof(object));
            string requestorId = StandaloneRequestorProvider.getRequestorIdInformation();
            string requestorType = StandaloneRequestorProvider.getRequestorTypeInformation();
            // The outer envelope is unsealed with the session symmetric key. The prescription
            // inside is still encrypted with a key held by KGSS.
            GetPrescriptionForExecutorResultSealed resultSealed = (GetPrescriptionForExecutorResultSealed) marshallerHelper.unsealWithSymmKey(securedContent, getSymmKey());
            GetPrescriptionForExecutorResult result = new GetPrescriptionForExecutorResult(resultSealed);
            result.setStatus(resultSealed.getStatus());
            // Checking the status before the KGSS call means a failed status never triggers a key
            // request.
            checkStatus(result);
            // The still-sealed prescription is kept alongside the decrypted one.
            result.setSealedContent(resultSealed.getPrescription());
            // This uses the first NIHII_HOSPITAL encryption token of the requestor, taken from index 0. An
            // empty token list throws here.
            KeyResult keyResult = getKeyFromKgss(resultSealed.getEncryptionKeyId(), ((EncryptionToken) getEtkHelper().getEtks(KgssIdentifierType.NIHII_HOSPITAL, requestorId).get(0)).getEncoded());
            byte[] prescription = unsealWithSymKey(resultSealed, keyResult, requestorId, requestorType);
            result.setPrescription(prescription);
            // The decrypted key is exposed on the result, so callers get both the plain
            // prescription and the key that opened it.
            result.setEncryptionKey(keyResult.getSecretKey().getEncoded());
            return result;
        }

        /// <summary>
        /// get prescription.
        /// </summary>
        /// <param name="rid"> requested rid. </param>
        /// <returns> The prescription for executor. </returns>
        public override GetPrescriptionForExecutorResult getPrescription(string rid)
        {
            // The no-argument default passes no mandate holder and alreadyDelivered=false.
            return getPrescription(rid, null, null, false);
        }

        /// <summary>
        /// get prescription.
        /// </summary>
        /// <param name="rid"> requested rid. </param>
        /// <param name="alreadyDelivered"> already delivered flag. </param>
        /// <returns> The prescription for executor. </returns>
        public override GetPrescriptionForExecutorResult getPrescription(string rid, bool alreadyDelivered)
        {
            // This converts the flag to an int and back, which gives the same value.
            int trueAlreadyDelivered = alreadyDelivered ? 1 : 0;
            return getPrescription(rid, null, null, trueAlreadyDelivered != 0);
        }

        /// <summary>
        /// get prescription.
        /// </summary>
        /// <param name="rid"> requested rid. </param>
        /// <param name="mandateHolderId"> mandateHolderId </param>
        /// <returns> The prescription for executor. </returns>
        public override GetPrescriptionForExecutorResult getPrescription(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            return getPrescription(rid, mandateHolderId, mandateHolderType, false);
        }

        /// <summary>
        /// Decrypts the prescription of the given open prescription for executor.
        /// </summary>
        /// <param name="gopfe"> the open prescription </param>
        /// <returns> the open prescription with the decrypted prescription. </returns>
        public override GetOpenPrescriptionForExecutor decryptGetOpenPrescriptionForExecutor(GetOpenPrescriptionForExecutor gopfe)
        {
            try
            {
                string biz = StandaloneRequestorProvider.getRequestorIdInformation();
                // Open prescriptions use the NIHII_PHARMACY token type, while getPrescription uses NIHII_HOSPITAL. Index 0
                // fails on an empty token list.
                KeyResult etkResult = getKeyFromKgss(gopfe.getEncryptionKeyId(), ((EncryptionToken) getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, biz).get(0)).getEncoded());
                // The unsealed bytes are compressed and are decompressed below. Only an
                // IOException from that path is caught here. Other exceptions reach the caller.
                byte[] prescription = unsealPrescriptionForUnknown(etkResult, gopfe.getPrescription());
                // This builds a new object rather than changing gopfe, so the caller's input still
                // holds the encrypted prescription.
                GetOpenPrescriptionForExecutor result = new GetOpenPrescriptionForExecutor();
                result.setCreationDate(gopfe.getCreationDate());
                result.setEncryptionKeyId(gopfe.getEncryptionKeyId());
                result.setFeedbackAllowed(gopfe.isFeedbackAllowed());
                result.setId(gopfe.getId());
                result.setPatientId(gopfe.getPatientId());
                result.setPrescriberId(gopfe.getPrescriberId());
                result.setPrescription(IOUtils.decompress(prescription));
                result.setPrescriptionType(gopfe.getPrescriptionType());
                result.setRid(gopfe.getRid());
                result.setStatus(gopfe.getStatus());
                result.setExpirationDate(gopfe.getExpirationDate());
                return result;
            }
            catch (java.io.IOException iOException)
            {
                // Here the second argument is a label key, while other methods pass the mguid.
                Exceptionutils.errorHandler(iOException, "error.data.uncompression");
            }
            return null;
        }

        /// <summary>
        /// Create MarkAsArchived object to call the service.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 ALERT THE CALLER : This method is or will be deprecated in the next release.
        /// 				Use the method : markAsArchived(rid, mandateHolderId, mandateHolderType) instead.
        /// 				
        ///                 Marks prescription as ARCHIVED so it appears in list notifications.
        ///                 
        ///                 This does not interfere with other similar operations which are sometimes
        ///                 needed by the same executor (e.g. markAsDelivered).
        ///                 
        ///                 Does not return prescription data. 
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void markAsArchived(string rid)
        {
            // Passing null for both mandate holder fields means the request is made on the
            // caller's own behalf.
            markAsArchived(rid, null, null);
            return;
        }

        /// <summary>
        /// Create MarkAsArchived object to call the service.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 
        ///                 Marks prescription as ARCHIVED so it appears in list notifications.
        ///                 
        ///                 This does not interfere with other similar operations which are sometimes
        ///                 needed by the same executor (e.g. markAsDelivered).
        ///                 
        ///                 Does not return prescription data. 
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <param name="mandateHolderId"> mandateHolderId </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void markAsArchived(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            // The rid and the session are checked outside the try block, so these failures reach
            // the caller directly and skip errorHandler.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            MarkAsArchived markAsArchived_Request = new MarkAsArchived();
            // The mguid is set before the try block so the catch can report it even when sealing
            // fails.
            markAsArchived_Request.setMguid(Guid.NewGuid().ToString());
            try
            {
                byte[] markAsArchivedParamSealed = getSealedMarkAsArchivedParam(rid, mandateHolderId, mandateHolderType);
                markAsArchived_Request.setMarkAsArchivedParamSealed(markAsArchivedParamSealed);
                markAsArchived_Request.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                MarkAsArchivedResponse ws_response;
                try
                {
                    ws_response = RecipeExecutorServiceDevV4Impl.getInstance().markAsArchived(markAsArchived_Request);
                    MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(MarkAsArchivedResult), typeof(object));
                    MarkAsArchivedResult markAsArchivedResult = (MarkAsArchivedResult)marshallerHelper.unsealWithSymmKey(ws_response.getMarkAsArchivedResultSealed(), getSymmKey());
                    // checkStatus runs inside the inner try, but only a WebServiceException is
                    // caught there. Status failures go to the outer handler directly.
                    checkStatus(markAsArchivedResult);
                }
                catch (WebServiceException sfe)
                {
                    WebServiceException webServiceException = sfe;
                    string details = I18nHelper.getLabel("error.connection.executor");
                    WebServiceException ex = webServiceException;
                    throw new IntegrationModuleException(details, ex);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, markAsArchived_Request.getMguid());
            }
        }

        /// <summary>
        /// Create MarkAsDelivered object to call the service.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 ALERT THE CALLER : This method is or will be deprecated in the next release.
        /// 				Use the method : markAsDelivered(rid, mandateHolderId, mandateHolderType) instead.
        /// 				
        ///                 Marks prescription as UNDERWAY so it appears in list notifications.
        ///                 
        ///                 This does not interfere with other similar operations which are sometimes
        ///                 needed by the same executor (e.g. markAsArchived).
        ///                 
        ///                 Does not return prescription data. 
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void markAsDelivered(string rid)
        {
            // Passing null for both mandate holder fields means the request is made on the
            // caller's own behalf.
            markAsDelivered(rid, null, null);
            return;
        }

        /// <summary>
        /// Create MarkAsDelivered object to call the service.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 
        ///                 Marks prescription as UNDERWAY so it appears in list notifications.
        ///                 
        ///                 This does not interfere with other similar operations which are sometimes
        ///                 needed by the same executor (e.g. markAsArchived).
        ///                 
        ///                 Does not return prescription data. 
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <param name="mandateHolderId"> mandateHolderId </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void markAsDelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            MarkAsDelivered markAsDelivered_Request = new MarkAsDelivered();
            // The mguid is set before the try block so the catch can report it even when sealing
            // fails.
            markAsDelivered_Request.setMguid(Guid.NewGuid().ToString());
            try
            {
                byte[] markAsDeliveredParamSealed = getSealedMarkAsDeliveredParam(rid, mandateHolderId, mandateHolderType);
                markAsDelivered_Request.setMarkAsDeliveredParamSealed(markAsDeliveredParamSealed);
                markAsDelivered_Request.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                MarkAsDeliveredResponse ws_response = null;
                try
                {
                    ws_response = RecipeExecutorServiceDevV4Impl.getInstance().markAsDelivered(markAsDelivered_Request);
                    MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(MarkAsDeliveredResult), typeof(object));
                    MarkAsDeliveredResult markAsDeliveredResult = (MarkAsDeliveredResult) marshallerHelper.unsealWithSymmKey(ws_response.getMarkAsDeliveredResultSealed(), getSymmKey());
                    checkStatus(markAsDeliveredResult);
                }
                catch (WebServiceException sfe)
                {
                    WebServiceException webServiceException = sfe;
                    string details = I18nHelper.getLabel("error.connection.executor");
                    WebServiceException ex = webServiceException;
                    throw new IntegrationModuleException(details, ex);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, markAsDelivered_Request.getMguid());
            }
        }

        /// <summary>
        /// Marks prescription as not UNDERWAY anymore.
        /// (Changes UNDERWAY to AVAILABLE or BLOCKED.)
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 
        ///                 Marks prescription as not UNDERWAY anymore.
        ///                 (Changes UNDERWAY to AVAILABLE or BLOCKED.)
        ///                 This method has a lifecycle in QualeNia.
        ///                 (We need a record of its execution.)
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void markAsUndelivered(string rid)
        {
            // Passing null for both mandate holder fields means the request is made on the
            // caller's own behalf.
            markAsUndelivered(rid, null, null);
            return;
        }

        /// <summary>
        /// Marks prescription as not UNDERWAY anymore.
        /// (Changes UNDERWAY to AVAILABLE or BLOCKED.)
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 
        ///                 Marks prescription as not UNDERWAY anymore.
        ///                 (Changes UNDERWAY to AVAILABLE or BLOCKED.)
        ///                 This method has a lifecycle in QualeNia.
        ///                 (We need a record of its execution.)
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <param name="mandateHolderId"> mandateHolderId </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void markAsUndelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            MarkAsUnDelivered markAsUnDelivered_Request = new MarkAsUnDelivered();
            // Here the program identification is set before sealing. The other mark methods set it
            // afterwards, and the order has no effect.
            markAsUnDelivered_Request.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            markAsUnDelivered_Request.setMguid(Guid.NewGuid().ToString());
            try
            {
                byte[] markAsUnDeliveredParamSealed = getSealedMarkAsUnDeliveredParam(rid, mandateHolderId, mandateHolderType);
                markAsUnDelivered_Request.setMarkAsUndeliveredParamSealed(markAsUnDeliveredParamSealed);
                MarkAsUnDeliveredResponse ws_response = null;
                try
                {
                    ws_response = RecipeExecutorServiceDevV4Impl.getInstance().markAsUnDelivered(markAsUnDelivered_Request);
                    MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(MarkAsUndeliveredResult), typeof(object));
                    MarkAsUndeliveredResult markAsUndeliveredResult = (MarkAsUndeliveredResult)marshallerHelper.unsealWithSymmKey(ws_response.getMarkAsUnDeliveredResultSealed(), getSymmKey());
                    checkStatus(markAsUndeliveredResult);
                }
                catch (WebServiceException sfe)
                {
                    WebServiceException webServiceException = sfe;
                    string details = I18nHelper.getLabel("error.connection.executor");
                    WebServiceException ex = webServiceException;
                    throw new IntegrationModuleException(details, ex);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, markAsUnDelivered_Request.getMguid());
            }
        }

        /// <summary>
        /// Marks the prescription as REVOKED.
        /// 
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 ALERT THE CALLER : This method is or will be deprecated in the next release.
        /// 				Use the method : revokePrescription(rid, reason, mandateHolderId, mandateHolderType) instead.
        /// 				
        ///                 This implies:
        ///                 * the prescription (its rid) cannot be any further used by any executor (for this patient)
        ///                 * prescriber gets the result of the attempt to revoke / DHP returns  
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <param name="reason"> the reason. </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void revokePrescription(string rid, string reason)
        {
            // Passing null for both mandate holder fields means the request is made on the
            // caller's own behalf.
            revokePrescription(rid, reason, null, null);
            return;
        }

        /// <summary>
        /// Marks the prescription as REVOKED.
        /// 
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 
        ///                 This implies:
        ///                 * the prescription (its rid) cannot be any further used by any executor (for this patient)
        ///                 * prescriber gets the result of the attempt to revoke / DHP returns  
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <param name="reason"> the reason. </param>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override void revokePrescription(string rid, string reason, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            RevokePrescription revokePrescription_Request = new RevokePrescription();
            try
            {
                byte[] revokePrescriptionParamSealed = getSealedRevokePrescriptionParam(rid, reason, mandateHolderId, mandateHolderType);
                revokePrescription_Request.setRevokePrescriptionParamSealed(revokePrescriptionParamSealed);
                revokePrescription_Request.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                // The mguid is set inside the try after sealing. If sealing throws, getMguid in
                // the catch is still unset.
                revokePrescription_Request.setMguid(Guid.NewGuid().ToString());
                RevokePrescriptionResponse ws_response = null;
                try
                {
                    ws_response = RecipeExecutorServiceDevV4Impl.getInstance().revokePrescriptionForExecutor(revokePrescription_Request);
                    MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(RevokePrescriptionResult), typeof(object));
                    RevokePrescriptionResult revokePrescriptionResult = (RevokePrescriptionResult) marshallerHelper.unsealWithSymmKey(ws_response.getRevokePrescriptionResultSealed(), getSymmKey());
                    checkStatus(revokePrescriptionResult);
                }
                catch (WebServiceException sfe)
                {
                    WebServiceException webServiceException = sfe;
                    string details = I18nHelper.getLabel("error.connection.executor");
                    WebServiceException ex = webServiceException;
                    throw new IntegrationModuleException(details, ex);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, revokePrescription_Request.getMguid());
            }
        }

        /// <summary>
        /// Returns prescriber notifications for mandate holder in prescription status,
        /// this represents new prescription since last fetch op.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 ALERT THE CALLER : This method is or will be deprecated in the next release.
        /// 				Use the method : listNotifications(readFlag, mandateHolderId, mandateHolderType) instead.
        /// 				
        ///                 Returns prescriber notifications for mandate holder in prescription status,
        ///                 this represents new prescription since last fetch op.
        ///                 
        ///                 Not applicable for iPharmacy connection 
        ///             ]]
        /// </summary>
        /// <param name="readFlag"> Specifies if data should be fetch and put as READ or let as NOTREAD </param>
        /// <returns> a list of all newly prescriptions created. </returns>
        /// <exception cref="IntegrationModuleException"> ? </exception>
        public override java.util.List listNotifications(bool readFlag)
        {
            int trueReadFlag = readFlag ? 1 : 0;
            // This converts the flag to an int and back, which gives the same value.
            return listNotifications(trueReadFlag != 0, null, null);
        }

        /// <summary>
        /// Returns prescriber notifications for mandate holder in prescription status,
        /// this represents new prescription since last fetch op.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 
        ///                 Returns prescriber notifications for mandate holder in prescription status,
        ///                 this represents new prescription since last fetch op.
        ///                 
        ///                 Not applicable for iPharmacy connection 
        ///             ]]
        /// </summary>
        /// <param name="readFlag"> Specifies if data should be fetch and put as READ or let as NOTREAD </param>
        /// <param name="mandateHolderId"> mandateHolderId </param>
        /// <returns> a list of all newly prescriptions created. </returns>
        /// <exception cref="IntegrationModuleException"> ? </exception>
        public override java.util.List listNotifications(bool readFlag, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            int trueReadFlag = readFlag ? 1 : 0;
            // There is no rid here, so only the session is checked.
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ListNotifications notifications_Request = new ListNotifications();
            notifications_Request.setMguid(Guid.NewGuid().ToString());
            try
            {
                byte[] parseData = getSealedListNotificationsParam(trueReadFlag != 0, mandateHolderId, mandateHolderType);
                notifications_Request.setListNotificationsParamSealed(parseData);
                notifications_Request.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                ListNotificationsResponse ws_response = null;
                try
                {
                    ws_response = RecipeExecutorServiceDevV4Impl.getInstance().listNotifications(notifications_Request);
                    MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListNotificationsResult), typeof(object));
                    // The unsealed result is used only for checkStatus. The list is built again
                    // from the sealed bytes below.
                    ListNotificationsResult listNotificationsResult = (ListNotificationsResult) marshallerHelper.unsealWithSymmKey(ws_response.getListNotificationsResultSealed(), getSymmKey());
                    checkStatus(listNotificationsResult);
                }
                catch (WebServiceException sfe)
                {
                    WebServiceException webServiceException = sfe;
                    string details = I18nHelper.getLabel("error.connection.executor");
                    WebServiceException ex = webServiceException;
                    throw new IntegrationModuleException(details, ex);
                }
                // This is reached only after a successful status, since a WebServiceException
                // rethrows and a status failure leaves the try.
                byte[] data = ws_response.getListNotificationsResultSealed();
                // createListNotificationItems gets the raw sealed bytes and does its own
                // unsealing.
                return createListNotificationItems(data);
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, notifications_Request.getMguid());
            }
            // This is reached only when errorHandler returns without throwing.
            return null;
        }

        /// <summary>
        /// Create Feedback Document in the xSubject box of the prescriber.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 ALERT THE CALLER : This method is or will be deprecated in the next release.
        /// 				Use the method : createFeedback(prescriberId, rid, feedbackText, mandateHolderId, mandateHolderType) instead.
        /// 				
        ///                 Add a feedback request related tu a specific prescription.
        ///                 The new text is only added to the feedback and won't replace any previous instance.
        ///                 Feedback is transfered to kmehr Box of the prescriber.
        ///             ]]
        /// </summary>
        /// <param name="prescriberId"> prescriberId </param>
        /// <param name="rid"> the rid </param>
        /// <param name="feedbackText"> feedback text </param>
        /// <exception cref="IntegrationModuleException"> ? </exception>
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText)
        {
            // Passing null for both mandate holder fields means the request is made on the
            // caller's own behalf.
            createFeedback(prescriberId, rid, feedbackText, null, null);
            return;
        }

        /// <summary>
        /// Create Feedback Document in the xSubject box of the prescriber.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 
        ///                 Add a feedback request related tu a specific prescription.
        ///                 The new text is only added to the feedback and won't replace any previous instance.
        ///                 Feedback is transfered to kmehr Box of the prescriber.
        ///             ]]
        /// </summary>
        /// <param name="prescriberId"> prescriberId </param>
        /// <param name="rid"> the rid </param>
        /// <param name="feedbackText"> feedback text </param>
        /// <param name="mandateHolderId"> mandateHolderId </param>
        /// <exception cref="IntegrationModuleException"> ? </exception>
        public override void createFeedback(string prescriberId, string rid, byte[] feedbackText, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            RidValidator.validateRid(rid);
            ApplicationConfig.getInstance().assertValidPharmacySession();
            CreateFeedback feedback_Request = new CreateFeedback();
            feedback_Request.setMguid(Guid.NewGuid().ToString());
            try
            {
                // The feedback is validated inside the try, so an invalid text goes through
                // errorHandler with the mguid.
                getKmehrHelper().assertValidFeedback(feedbackText);
                java.util.ArrayList arrayList = new java.util.ArrayList();
                try
                {
                    // The prescriber's tokens are tried as NIHII, then NIHII_PHARMACY, then NIHII_HOSPITAL, stopping at the
                    // first lookup that does not throw. Only if all three fail is errorHandler
                    // called, with the second exception and the first and third messages joined.
                    arrayList.addAll(getEtkHelper().getEtks(KgssIdentifierType.NIHII, prescriberId));
                }
                catch (Exception exception1)
                {
                    try
                    {
                        arrayList.addAll(getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, prescriberId));
                    }
                    catch (Exception exception2)
                    {
                        try
                        {
                            arrayList.addAll(getEtkHelper().getEtks(KgssIdentifierType.NIHII_HOSPITAL, prescriberId));
                        }
                        catch (Exception exception3)
                        {
                            // If errorHandler returns here, the list stays empty and the loop
                            // below sends nothing.
                            Exceptionutils.errorHandler(exception2, exception1.Message + exception3.Message);
                        }
                    }
                }
                // One request is sent for each token found, each sealed for that token, and all
                // share one request object and mguid. A failure on one token stops the loop, so
                // tokens after it get no feedback.
                for (int i = 0; i < arrayList.size(); i++)
                {
                    EncryptionToken etk = (EncryptionToken) arrayList.get(i);
                    byte[] parseData = getSealedCreateFeedbackParam(feedbackText, etk, rid, prescriberId, mandateHolderId, mandateHolderType);
                    feedback_Request.setCreateFeedbackParamSealed(parseData);
                    feedback_Request.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
                    try
                    {
                        CreateFeedbackResponse ws_response = RecipeExecutorServiceDevV4Impl.getInstance().createFeedback(feedback_Request);
                        MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(CreateFeedbackResult), typeof(object));
                        CreateFeedbackResult createFeedbackResult = (CreateFeedbackResult)marshallerHelper.unsealWithSymmKey(ws_response.getCreateFeedbackResultSealed(), getSymmKey());
                        checkStatus(createFeedbackResult);
                    }
                    catch (WebServiceException sfe)
                    {
                        WebServiceException webServiceException = sfe;
                        string details = I18nHelper.getLabel("error.connection.executor");
                        WebServiceException ex = webServiceException;
                        throw new IntegrationModuleException(details, ex);
                    }
                }
            }
            catch (Exception throwable)
            {
                Exception exception4 = throwable;
                Exceptionutils.errorHandler(exception4, feedback_Request.getMguid());
            }
        }

        /// <summary>
        /// list rids in process
        /// </summary>
        /// <param name="listRidsInProcessParam"> ListRidsInProcessParam </param>
        /// <returns> ListRidsInProcess </returns>
        private ListRidsInProcess getListRidsInProcess(ListRidsInProcessParam listRidsInProcessParam)
        {
            // Unlike the other getSealedData overloads, the ListRidsInProcess one does not set the
            // key itself, so it is set here.
            listRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
            ListRidsInProcess param = new ListRidsInProcess();
            byte[] ListRidsInProcessParamSealed = getSealedData(listRidsInProcessParam);
            param.setListRidsInProcessParamSealed(ListRidsInProcessParamSealed);
            param.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            param.setMguid(Guid.NewGuid().ToString());
            return param;
        }

        /// <summary>
        /// This method will UnSeal the Response
        /// </summary>
        /// <param name="response"> ListRidsInProcessResponse </param>
        /// <returns> ListRidsInProcessResult </returns>
        private ListRidsInProcessResult unsealListRidsInProcessResponse(ListRidsInProcessResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListRidsInProcessResult), typeof(object));
            return (ListRidsInProcessResult) marshallerHelper.unsealWithSymmKey(response.getListRidsInProcessResultSealed(), getSymmKey());
        }

        /// <summary>
        /// Seal the Param
        /// </summary>
        /// <param name="litRidsInProcessParam"> litRidsInProcessParam </param>
        /// <returns> Sealed param </returns>
        private byte[] getSealedData(ListRidsInProcessParam litRidsInProcessParam)
        {
            return sealForRecipe(litRidsInProcessParam, typeof(ListRidsInProcessParam));
        }

        /// <summary>
        /// list rids in process
        /// </summary>
        /// <param name="param"> ListRidsInProcessParam </param>
        /// <returns> ListRidsInProcessResult </returns>
        public override ListRidsInProcessResult getData(ListRidsInProcessParam param)
        {
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The request is built before the try, so a sealing failure reaches the caller
            // directly and skips errorHandler.
            ListRidsInProcess listRidsInProcess_Request = getListRidsInProcess(param);
            try
            {
                try
                {
                    ListRidsInProcessResponse ws_response = RecipeExecutorServiceDevV4Impl.getInstance().listRidsInProcess(listRidsInProcess_Request);
                    ListRidsInProcessResult result = unsealListRidsInProcessResponse(ws_response);
                    checkStatus(result);
                    return result;
                }
                catch (WebServiceException sfe)
                {
                    string details = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(details, sfe);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, listRidsInProcess_Request.getMguid());
            }
            return null;
        }

        /// <summary>
        /// put rid in process
        /// </summary>
        /// <param name="putRidsInProcessParam"> PutRidsInProcessParam </param>
        /// <returns> PutRidsInProcess </returns>
        private PutRidsInProcess getPutAllRidInProcess(PutRidsInProcessParam putRidsInProcessParam)
        {
            // The PutRidsInProcess seal overload does not set the key, so it is set here.
            putRidsInProcessParam.setSymmKey(getSymmKey().getEncoded());
            PutRidsInProcess param = new PutRidsInProcess();
            byte[] PutRidsInProcessParamSealed = getSealedData(putRidsInProcessParam);
            param.setPutRidsInProcessParamSealed(PutRidsInProcessParamSealed);
            param.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            param.setMguid(Guid.NewGuid().ToString());
            return param;
        }

        /// <summary>
        /// This method will UnSeal the Response
        /// </summary>
        /// <param name="response"> PutRidsInProcessResponse </param>
        /// <returns> PutRidsInProcessResult </returns>
        private PutRidsInProcessResult unsealPutRidsInProcessResponse(PutRidsInProcessResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(PutRidsInProcessResult), typeof(object));
            return (PutRidsInProcessResult) marshallerHelper.unsealWithSymmKey(response.getPutRidsInProcessResultSealed(), getSymmKey());
        }

        /// <summary>
        /// Seal the Param
        /// </summary>
        /// <param name="putRidsInProcessParam"> putRidsInProcessParam </param>
        /// <returns> Sealed param </returns>
        private byte[] getSealedData(PutRidsInProcessParam putRidsInProcessParam)
        {
            return sealForRecipe(putRidsInProcessParam, typeof(PutRidsInProcessParam));
        }

        /// <summary>
        /// put rids in process
        /// </summary>
        /// <param name="param"> PutRidsInProcessParam </param>
        /// <returns> PutRidsInProcessResult </returns>
        public override PutRidsInProcessResult putData(PutRidsInProcessParam param)
        {
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The request is built before the try, so a sealing failure reaches the caller
            // directly and skips errorHandler.
            PutRidsInProcess putRidsInProcess_Request = getPutAllRidInProcess(param);
            try
            {
                try
                {
                    PutRidsInProcessResponse ws_response = RecipeExecutorServiceDevV4Impl.getInstance().putRidsInProcess(putRidsInProcess_Request);
                    PutRidsInProcessResult result = unsealPutRidsInProcessResponse(ws_response);
                    checkStatus(result);
                    return result;
                }
                catch (WebServiceException sfe)
                {
                    string details = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(details, sfe);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, putRidsInProcess_Request.getMguid());
            }
            return null;
        }

        /// <summary>
        /// Create getAndMarkAsDelivered  object getPrescription and markAsDelivered to call the service.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 Provides a visibility on the use of prescription by an executor.
        ///                 Logical convenience to spare executors from calling both getPrescription and markAsDelivered.
        ///                 Not applicable for iPharmacy connection.
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <returns> the prescription result for executor. </returns>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid)
        {
            return getAndMarkAsDelivered(rid, null, null);
        }

        /// <summary>
        /// Create getAndMarkAsDelivered object getPrescription and markAsDelivered  to call the service.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 Provides a visibility on the use of prescription by an executor.
        ///                 Logical convenience to spare executors from calling both getPrescription and markAsDelivered.
        ///                 Not applicable for iPharmacy connection.
        ///             ]]
        /// </summary>
        /// <param name="rid"> the rid </param>
        /// <param name="mandateHolderId"> mandateHolderId </param>
        /// <returns> the prescription result for executor. </returns>
        /// <exception cref="IntegrationModuleException">  </exception>
        public override GetPrescriptionForExecutorResult getAndMarkAsDelivered(string rid, string mandateHolderId, MandateHolderType mandateHolderType)
        {
            try
            {
                GetPrescriptionForExecutorResult result;
                // A prescription already fetched through getPrescription is reused from the cache,
                // so it is not requested or decrypted again. That reuse does not depend on the
                // mandate holder given now.
                if (AbstractExecutorIntegrationModule.getPrescriptionCache().containsKey(rid))
                {
                    result = (GetPrescriptionForExecutorResult) AbstractExecutorIntegrationModule.getPrescriptionCache().get(rid);
                }
                else
                {
                    result = getPrescription(rid, mandateHolderId, mandateHolderType, false);
                }
                // Marking as delivered happens only after a result is in hand. If it fails,
                // errorHandler handles it and null may be returned even though the prescription
                // was fetched.
                markAsDelivered(rid, mandateHolderId, mandateHolderType);
                return result;
            }
            catch (Exception throwable)
            {
                // This overload of errorHandler gets no mguid, since each inner call has its own.
                Exceptionutils.errorHandler(throwable);
            }
            return null;
        }

        /// <summary>
        /// This always returns null, whatever list is passed.
        /// </summary>
        public override java.util.List getAndMarkAsDelivered(java.util.List rids)
        {
            return null;
        }

        /// <summary>
        /// list PatientRelation
        /// </summary>
        /// <param name="data"> param </param>
        /// <returns> ListRelations </returns>
        private ListRelations getListPatientRelation(ListRelationsParam data)
        {
            // getSealedData sets the same key again, so this line does nothing more.
            data.setSymmKey(getSymmKey().getEncoded());
            // This key is the executor id with the mandate holder id, matching what
            // getData(ListRelationsParam) stores after a successful call.
            data.setSession((byte[]) sessionMap.get(new MultiKey(data.getExecutorId(), data.getMandateHolderId())));
            ListRelations param = new ListRelations();
            byte[] ListMandatesByMandateHolderParamSealed = getSealedData(data);
            param.setListRelationsParamSealed(ListMandatesByMandateHolderParamSealed);
            param.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            param.setMguid(Guid.NewGuid().ToString());
            return param;
        }

        /// <summary>
        /// This method will unseal the response
        /// </summary>
        /// <param name="response"> ListRelationsResponse </param>
        /// <returns> ListRelationsResult </returns>
        private ListRelationsResult unsealListRelationsResponse(ListRelationsResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListRelationsResult), typeof(object));
            return (ListRelationsResult)marshallerHelper.unsealWithSymmKey(response.getListRelationsResultSealed(), getSymmKey());
        }

        /// <summary>
        /// Seal the Param
        /// </summary>
        /// <param name="data"> param </param>
        /// <returns> Sealed param </returns>
        private byte[] getSealedData(ListRelationsParam data)
        {
            data.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(data, typeof(ListRelationsParam));
        }

        /// <summary>
        /// list PatientRelation
        /// </summary>
        /// <param name="patientRelationParam"> param </param>
        /// <returns> ListRelationsResult </returns>
        public override ListRelationsResult getData(ListRelationsParam patientRelationParam)
        {
            ApplicationConfig.getInstance().assertValidPharmacySession();
            ListRelations listRelations_Request = getListPatientRelation(patientRelationParam);
            try
            {
                try
                {
                    ListRelationsResponse ws_response = RecipeExecutorServiceDevV4Impl.getInstance().listRelations(listRelations_Request);
                    ListRelationsResult result = unsealListRelationsResponse(ws_response);
                    checkStatus(result);
                    // The session is stored only after checkStatus passes, so a failed call keeps
                    // the previous session for this key.
                    sessionMap.put(new MultiKey(patientRelationParam.getExecutorId(), patientRelationParam.getMandateHolderId()), result.getSession());
                    return result;
                }
                catch (WebServiceException sfe)
                {
                    string details = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(details, sfe);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, listRelations_Request.getMguid());
            }
            return null;
        }

        /// <summary>
        /// Clears the internal session map that will be used for the listRidHistory and listMandatesByMandateHolder.
        /// </summary>
        public override void clearSession()
        {
            // This clears every session for all requestors and patients at once, because the map
            // is static.
            sessionMap.clear();
            return;
        }

        /// <summary>
        /// Create ListReservations object to call the service.
        /// Without a start date, the last date written on disk is used.
        /// </summary>
        /// <param name="param"> Parameter </param>
        /// <returns> ListReservations </returns>
        private ListReservations getListReservations(ListReservationsParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            // A caller's start date takes precedence. Without one, the date read from disk is
            // used, so results follow on from the last run.
            param.setStartDate(param.getStartDate() != null ? param.getStartDate() : readLastDateToDisk());
            ListReservations listReservations = new ListReservations();
            listReservations.setListReservationsParamSealed(getSealedData(param));
            listReservations.setProgramIdentification(AbstractRecipeClient.programId(this.GetType().Name));
            listReservations.setMguid(Guid.NewGuid().ToString());
            return listReservations;
        }

        /// <summary>
        /// Create ListReservations object to call the service.
        /// The reservations result is written on disk.
        /// </summary>
        /// <param name="param"> Parameter </param>
        /// <returns> Reservations payload </returns>
        override public ListReservationsResult getData(ListReservationsParam param)
        {
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The time is captured before the call and handed to writeReservationsOnDisk, so it is
            // not the time the response arrived.
            java.util.Calendar calendar = java.util.Calendar.getInstance();
            try
            {
                ListReservations ws_Request = getListReservations(param);
                ListReservationsResponse ws_Response = RecipeExecutorServiceDevV4Impl.getInstance().listReservations(ws_Request);
                ListReservationsResult ws_Response_decrypted = unsealListReservationsResponse(ws_Response);
                checkStatus(ws_Response_decrypted);
                // Results are written to disk only after checkStatus passes, so a failed call does
                // not change what the next run reads.
                writeReservationsOnDisk(param, ws_Response_decrypted, calendar);
                return ws_Response_decrypted;
                
            }
            catch (WebServiceException exception)
            {
                string details = I18nHelper.getLabel("error.connection.executor");
                throw new IntegrationModuleException(details, exception);
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable);
            }
            return null;
        }

        /// <summary>
        /// This method will UnSeal the Response
        /// </summary>
        /// <param name="response"> ListReservationsResponse </param>
        /// <returns> Reservations payload </returns>
        private ListReservationsResult unsealListReservationsResponse(ListReservationsResponse response)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(typeof(ListReservationsResult), typeof(object));
            return (ListReservationsResult) marshallerHelper.unsealWithSymmKey(response.getListReservationsResultSealed(), getSymmKey());
        }

        /// <summary>
        /// Seal the Param
        /// </summary>
        /// <param name="listReservationsParam"> Parameter </param>
        /// <returns> Sealed param </returns>
        private byte[] getSealedData(ListReservationsParam listReservationsParam)
        {
            return sealForRecipe(listReservationsParam, typeof(ListReservationsParam));
        }

        /// <summary>
        /// list open prescriptions for executor Object getOpenPrescriptionList to call the service.
        /// This wsdl methos is wdsl:documentation
        /// [CDATA[ 
        ///                 getOpenPrescriptionList to call the service.
        ///             ]]
        /// </summary>
        /// <param name="param"> listOpenPrescriptionsParam </param>
        /// <returns> All prescriptions for executor </returns>
        public override ListOpenPrescriptionsResult getData(ListOpenPrescriptionsParam param)
        {
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // Checking ids before the session lookup and sealing keeps bad input from reaching the
            // service. The mandate holder check is passed true.
            ValidationUtils.validatePatientId(param.getPatientId());
            ValidationUtils.validateMandateHolderId(param.getMandateHolderId(), true);
            ListOpenPrescriptions listOpenPrescriptions_Request = getOpenPrescriptionList(param);
            try
            {
                try
                {
                    ListOpenPrescriptionsResponse listOpenPrescriptionsResponse = RecipeExecutorServiceDevV4Impl.getInstance().listOpenPrescriptions(listOpenPrescriptions_Request);
                    ListOpenPrescriptionsResult listOpenPrescriptionsResult = unsealGetDataResponse(listOpenPrescriptionsResponse);
                    checkStatus(listOpenPrescriptionsResult);
                    // This stores under the requestor id with the mandate holder id, or the
                    // patient id when the mandate holder id is null. Only null is tested here,
                    // while the lookup in getOpenPrescriptionList also treats blank as missing.
                    sessionMap.put(new MultiKey(StandaloneRequestorProvider.getRequestorIdInformation(), param.getMandateHolderId() == null ? param.getPatientId() : param.getMandateHolderId()), listOpenPrescriptionsResult.getSession());
                    return listOpenPrescriptionsResult;
                }
                catch (WebServiceException sfe)
                {
                    WebServiceException webServiceException = sfe;
                    string details = I18nHelper.getLabel("error.connection.executor");
                    WebServiceException ex = webServiceException;
                    throw new IntegrationModuleException(details, ex);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, listOpenPrescriptions_Request.getMguid());
            }
            return null;
        }

        /// <summary>
        /// Checks the status of the given RID.
        /// </summary>
        /// <param name="param"> getPrescriptionStatusParam </param>
        /// <returns> GetPrescriptionStatusResult </returns>
        public override GetPrescriptionStatusResult getData(GetPrescriptionStatusParam param)
        {
            // Here the rid is checked before the session, the reverse of getPrescription. Both
            // checks are outside the try.
            RidValidator.validateRid(param.getRid());
            ApplicationConfig.getInstance().assertValidPharmacySession();
            GetPrescriptionStatus getPrescriptionStatus_Request = getPrescriptionStatus(param);
            try
            {
                try
                {
                    GetPrescriptionStatusResponse ws_response = RecipeExecutorServiceDevV4Impl.getInstance().getPrescriptionStatus(getPrescriptionStatus_Request);
                    GetPrescriptionStatusResult result = unsealGetPrescriptionStatusResponse(ws_response);
                    checkStatus(result);
                    return result;
                }
                catch (WebServiceException sfe)
                {
                    string details = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(details, sfe);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, getPrescriptionStatus_Request.getMguid());
            }
            return null;
        }

        /// <summary>
        /// Lists the rids history of the patient.
        /// </summary>
        /// <param name="param"> listRidsHistoryParam </param>
        /// <returns> ListRidsHistoryResult </returns>
        public override ListRidsHistoryResult getData(ListRidsHistoryParam param)
        {
            ApplicationConfig.getInstance().assertValidPharmacySession();
            // The patient id is checked before the session lookup, whose key includes it.
            ValidationUtils.validatePatientId(param.getPatientId());
            ListRidsHistory listRidsHistory_Request = getListRidsHistory(param);
            try
            {
                try
                {
                    ListRidsHistoryResponse ws_response = RecipeExecutorServiceDevV4Impl.getInstance().listRidsHistory(listRidsHistory_Request);
                    ListRidsHistoryResult result = unsealListRidsHistoryResponse(ws_response);
                    checkStatus(result);
                    // The session is stored under the same executor and patient key that
                    // getListRidsHistory reads, so the next history call for this patient reuses
                    // it.
                    sessionMap.put(new MultiKey(param.getExecutorId(), param.getPatientId()), result.getSession());
                    return result;
                }
                catch (WebServiceException sfe)
                {
                    string details = I18nHelper.getLabel("error.connection.executor");
                    throw new IntegrationModuleException(details, sfe);
                }
            }
            catch (Exception throwable)
            {
                Exceptionutils.errorHandler(throwable, listRidsHistory_Request.getMguid());
            }
            return null;
        }

        public override ListReservationsResult listReservationsDecrypted(ListReservationsParam request)
        {
            // getData may return null when errorHandler does not throw, so the decrypt helpers may
            // receive null.
            return decryptListReservationsResult(getData(request));
        }

        public override ListOpenPrescriptionsResult listOpenPrescriptionsDecrypted(ListOpenPrescriptionsParam request)
        {
            return decryptListOpenPrescriptionsResult(getData(request));
        }

        public override ListOpenPrescriptionsResult listOpenPrescriptionsDecryptedSingleThreaded(ListOpenPrescriptionsParam request)
        {
            // This uses the same fetch as listOpenPrescriptionsDecrypted and differs only in the
            // helper that decrypts the list.
            return decryptListOpenPrescriptionsResultSingleThreaded(getData(request));
        }

        public override ListReservationsResultWithExceptions listReservationsDecryptedWithExceptions(ListReservationsParam request)
        {
            return decryptListReservationsResultWithExceptions(getData(request));
        }

        public override ListOpenPrescriptionsResultWithExceptions listOpenPrescriptionsWithExceptionsDecrypted(ListOpenPrescriptionsParam request)
        {
            return decryptListOpenPrescriptionsResultWithExceptions(getData(request));
        }
    }
}
