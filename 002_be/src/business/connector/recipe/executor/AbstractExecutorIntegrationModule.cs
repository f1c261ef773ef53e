/*
 * Builds and seals the request payloads for prescription executor calls, unseals their responses,
 * checks response statuses and keeps a small on-disk record of reservation syncing. Most getSealed
 * methods fill a parameter object with the rid, the requestor id from StandaloneRequestorProvider
 * and the encoded symmetric key from getSymmKey, then hand it to sealForRecipe, which marshals it
 * to XML and seals it for the recipe encryption token. Responses are unsealed either with that
 * same symmetric key or with a key fetched through getKeyFromKgss. Reservation syncing writes one
 * text file per rid and one last-sync-date file under the "reservation.path" property, and
 * readLastDateToDisk parses that date back with the same "MM/dd/yyyy HH:mm:ss" pattern. The
 * prescription cache is a static map that every instance and subclass shares.
 */
using System;
using be.business.connector.common;
using be.business.connector.common.module;
using be.business.connector.core.domain;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.business.connector.recipe.executor.domain;
using be.business.connector.recipe.utils;

namespace be.business.connector.recipe.executor {

    public abstract class AbstractExecutorIntegrationModule : AbstractIntegrationModule {
        /// <summary>
        /// Assigned once in the static constructor at the bottom of the class, so it is ready
        /// before any instance method logs.
        /// </summary>
        private static readonly org.slf4j.Logger LOG;

        /// <summary>
        /// Starts as null and is created on the first call to getPrescriptionCache; being static,
        /// one map is shared by every instance of every subclass.
        /// </summary>
        private static java.util.Map prescriptionCache;

        public AbstractExecutorIntegrationModule() {
        }

        /// <summary>
        /// Common last step of the request builders: the object is turned into XML bytes by a
        /// MarshallerHelper built with object and the given type, then sealed with the first entry
        /// of the recipe ETK list, so whatever holds that token's key is the one able to open the
        /// payload.
        /// </summary>
        protected internal virtual byte[] sealForRecipe(object data, java.lang.Class type) {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ikvm.runtime.Util.getClassFromTypeHandle(typeof(object).TypeHandle), type);
            be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionToken = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
            return sealRequest(encryptionToken, marshallerHelper.toXMLByteArray(data));
        }

        /// <summary>
        /// The version falls back to "v2" when the "connector.version" property is not set. Unlike
        /// the revoke and mark methods, the mandate holder id is set here even when it is null.
        /// </summary>
        protected internal virtual byte[] getSealedGetPrescriptionForExecutorParam(string rid, string patientId, string madateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType, bool alreadyDelivered) {
            be.recipe.services.executor.GetPrescriptionForExecutorParam getPrescriptionForExecutorParam = new be.recipe.services.executor.GetPrescriptionForExecutorParam();
            getPrescriptionForExecutorParam.setRid(rid);
            getPrescriptionForExecutorParam.setPatientId(patientId);
            // The encoded symmetric key travels inside the sealed request;
            // createListNotificationItems later unseals a response with getSymmKey(), the same
            // key.
            getPrescriptionForExecutorParam.setSymmKey(getSymmKey().getEncoded());
            getPrescriptionForExecutorParam.setVersion(getPropertyHandler().getProperty("connector.version", "v2"));
            getPrescriptionForExecutorParam.setExecutorId(StandaloneRequestorProvider.getRequestorIdInformation());
            // The setter takes a boxed java.lang.Boolean, so the C# bool is wrapped first.
            getPrescriptionForExecutorParam.setAlreadyDelivered(java.lang.Boolean.valueOf(alreadyDelivered));
            getPrescriptionForExecutorParam.setMandateHolderId(madateHolderId);
            return sealForRecipe(getPrescriptionForExecutorParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.GetPrescriptionForExecutorParam).TypeHandle));
        }

        /// <summary>
        /// Returns the message in the user's language: the first message whose lang equals the user
        /// locale ignoring case wins, so a locale of "fr" matches a lang of "FR". Messages with no
        /// lang are skipped. With no match it falls back to the first message, and with no messages
        /// at all to the bare status code.
        /// </summary>
        private string getLocalisedMsg(be.belvilio.draratro.commons.core.v1.StatusType status) {
            string userLocale = IntegrationModuleException.getUserLocale();
            java.util.Iterator iterator = status.getMessages().iterator();
            while (iterator.hasNext()) {
                be.belvilio.draratro.commons.core.v1.LocalisedString localisedString = (be.belvilio.draratro.commons.core.v1.LocalisedString)iterator.next();
                if (localisedString.getLang() != null && java.lang.String.instancehelper_equalsIgnoreCase(userLocale, localisedString.getLang().value())) {
                    return localisedString.getValue();
                }
            }
            return status.getMessages().size() > 0 ? ((be.belvilio.draratro.commons.core.v1.LocalisedString)status.getMessages().get(0)).getValue() : status.getCode();
        }

        /// <summary>
        /// Overwrites lastReservationSyncDate.txt under "reservation.path" with the given date,
        /// creating the directory first when needed. Any IOException, including one thrown while
        /// closing, is logged and rethrown as an IntegrationModuleException with the executor
        /// connection label.
        /// </summary>
        protected internal virtual void writeLastDateToDisk(be.recipe.services.executor.ListReservationsParam listReservationsParam, java.util.Calendar lastSyncDate) {
            try {
                string property = getPropertyHandler().getProperty("reservation.path");
                java.io.File file = new java.io.File(property);
                if (!file.exists()) {
                    file.mkdirs();
                }
                java.io.File file2 = new java.io.File(new java.lang.StringBuilder().append(property).append("/lastReservationSyncDate.txt").toString());
                // createNewFile does nothing when the file already exists; the FileWriter below
                // opens it without append, so older content is replaced.
                file2.createNewFile();
                java.io.BufferedWriter bufferedWriter = new java.io.BufferedWriter(new java.io.FileWriter(file2.getAbsoluteFile()));
                // Holds the failure from the write block so that, if close then fails too, that
                // second error is added as suppressed and the first one is what propagates; when
                // the write succeeded, a close failure propagates by itself.
                Exception exception = null;
                try {
                    // Must use the same pattern as readLastDateToDisk, or the stored value will
                    // not parse back: month/day/year with a 24-hour clock.
                    string text = new java.text.SimpleDateFormat("MM/dd/yyyy HH:mm:ss").format(lastSyncDate.getTime());
                    bufferedWriter.write(text);
                    bufferedWriter.flush();
                } catch (Exception fault) {
                    exception = fault;
                    throw;
                } finally {
                    if (bufferedWriter != null) {
                        if (exception != null) {
                            try {
                                bufferedWriter.close();
                            } catch (Exception t) {
                                java.lang.Throwable.instancehelper_addSuppressed(exception, t);
                            }
                        } else {
                            bufferedWriter.close();
                        }
                    }
                }
            } catch (java.io.IOException ex) {
                LOG.error(new java.lang.StringBuilder().append("Error writing last date to lastReservationSyncDate.txt file; ").append(java.lang.Throwable.instancehelper_getMessage(ex)).toString(), ex);
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
            }
        }

        /// <summary>
        /// Writes one file per reservation item, named after its rid with a ".txt" suffix, holding
        /// the item's creation date in the same date pattern. An existing file for the same rid is
        /// overwritten. The first IOException stops the loop, so items after it are not written,
        /// and it is rethrown as an IntegrationModuleException.
        /// </summary>
        private void writeRidsToDisk(be.recipe.services.executor.ListReservationsResult listReservationsResult) {
            string property = getPropertyHandler().getProperty("reservation.path");
            java.io.File file = new java.io.File(property);
            java.util.Iterator iterator = listReservationsResult.getItems().iterator();
            while (iterator.hasNext()) {
                be.recipe.services.executor.ListReservationsResultItem listReservationsResultItem = (be.recipe.services.executor.ListReservationsResultItem)iterator.next();
                try {
                    string text = new java.text.SimpleDateFormat("MM/dd/yyyy HH:mm:ss").format(listReservationsResultItem.getCreationDate().getTime());
                    // The directory check sits inside the loop, so an empty item list creates
                    // neither the directory nor any file.
                    if (!file.exists()) {
                        file.mkdirs();
                    }
                    // The path is built from the File object's string form plus "/", which gives
                    // the same prefix as the property value used elsewhere.
                    java.io.File file2 = new java.io.File(new java.lang.StringBuilder().append((object)file).append("/").append(listReservationsResultItem.getRid()).append(".txt").toString());
                    if (!file2.exists()) {
                        file2.createNewFile();
                    }
                    java.io.FileWriter fileWriter = new java.io.FileWriter(file2.getAbsoluteFile());
                    java.io.BufferedWriter bufferedWriter = new java.io.BufferedWriter(fileWriter);
                    bufferedWriter.write(text);
                    bufferedWriter.close();
                } catch (java.io.IOException ex) {
                    LOG.error(new java.lang.StringBuilder().append("Error writing rids reservations to disk. Path: ").append(property).append(". error: ").append(java.lang.Throwable.instancehelper_getMessage(ex)).toString(), ex);
                    throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
        }

        /// <summary>
        /// Lazily creates the shared map on first access and returns the same instance on every
        /// later call.
        /// </summary>
        public static java.util.Map getPrescriptionCache() {
            if (prescriptionCache == null) {
                prescriptionCache = new java.util.HashMap();
            }
            return prescriptionCache;
        }

        /// <summary>
        /// Returns a fresh helper on each call; since the method is virtual, a subclass can supply
        /// a different one.
        /// </summary>
        protected internal virtual KmehrHelper getKmehrHelper() {
            return new KmehrHelper();
        }

        /// <summary>
        /// Same build-and-seal pattern as the other parameter builders, with the revoke reason
        /// added; the mandate holder id is only set when one is given, so a null leaves the field
        /// untouched.
        /// </summary>
        protected internal virtual byte[] getSealedRevokePrescriptionParam(string rid, string reason, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType) {
            be.recipe.services.executor.RevokePrescriptionParam revokePrescriptionParam = new be.recipe.services.executor.RevokePrescriptionParam();
            revokePrescriptionParam.setRid(rid);
            revokePrescriptionParam.setReason(reason);
            revokePrescriptionParam.setExecutorId(StandaloneRequestorProvider.getRequestorIdInformation());
            revokePrescriptionParam.setSymmKey(getSymmKey().getEncoded());
            if (mandateHolderId != null) {
                revokePrescriptionParam.setMandateHolderId(mandateHolderId);
            }
            return sealForRecipe(revokePrescriptionParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.RevokePrescriptionParam).TypeHandle));
        }

        /// <summary>
        /// Identical to the delivered and undelivered builders apart from the parameter type; the
        /// mandate holder id is set only when it is non-null.
        /// </summary>
        public virtual byte[] getSealedMarkAsArchivedParam(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType) {
            be.recipe.services.executor.MarkAsArchivedParam markAsArchivedParam = new be.recipe.services.executor.MarkAsArchivedParam();
            markAsArchivedParam.setRid(rid);
            markAsArchivedParam.setExecutorId(StandaloneRequestorProvider.getRequestorIdInformation());
            markAsArchivedParam.setSymmKey(getSymmKey().getEncoded());
            if (mandateHolderId != null) {
                markAsArchivedParam.setMandateHolderId(mandateHolderId);
            }
            return sealForRecipe(markAsArchivedParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.MarkAsArchivedParam).TypeHandle));
        }

        /// <summary>
        /// Builds the mark-as-delivered request with the rid, requestor id and symmetric key, then
        /// seals it for the recipe token.
        /// </summary>
        public virtual byte[] getSealedMarkAsDeliveredParam(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType) {
            be.recipe.services.executor.MarkAsDeliveredParam markAsDeliveredParam = new be.recipe.services.executor.MarkAsDeliveredParam();
            markAsDeliveredParam.setRid(rid);
            markAsDeliveredParam.setExecutorId(StandaloneRequestorProvider.getRequestorIdInformation());
            markAsDeliveredParam.setSymmKey(getSymmKey().getEncoded());
            if (mandateHolderId != null) {
                markAsDeliveredParam.setMandateHolderId(mandateHolderId);
            }
            return sealForRecipe(markAsDeliveredParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.MarkAsDeliveredParam).TypeHandle));
        }

        /// <summary>
        /// Builds the mark-as-undelivered request the same way; note the parameter class name
        /// spells "Undelivered" with a lower-case d.
        /// </summary>
        public virtual byte[] getSealedMarkAsUnDeliveredParam(string rid, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType) {
            be.recipe.services.executor.MarkAsUndeliveredParam markAsUndeliveredParam = new be.recipe.services.executor.MarkAsUndeliveredParam();
            markAsUndeliveredParam.setRid(rid);
            markAsUndeliveredParam.setExecutorId(StandaloneRequestorProvider.getRequestorIdInformation());
            markAsUndeliveredParam.setSymmKey(getSymmKey().getEncoded());
            if (mandateHolderId != null) {
                markAsUndeliveredParam.setMandateHolderId(mandateHolderId);
            }
            return sealForRecipe(markAsUndeliveredParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.MarkAsUndeliveredParam).TypeHandle));
        }

        /// <summary>
        /// Short form for a plain lookup: no patient id, no mandate holder and alreadyDelivered
        /// false.
        /// </summary>
        public virtual byte[] getSealedGetPrescriptionForExecutorParam(string rid) {
            return getSealedGetPrescriptionForExecutorParam(rid, null, null, null, false);
        }

        /// <summary>
        /// The feedback is sealed twice. The text is compressed first and then sealed for the given
        /// recipient token, so only that recipient can read the content. The result goes into a
        /// CreateFeedbackParam that is then sealed again for the recipe token. Compression has to
        /// come before sealing, because sealed bytes do not shrink. createListNotificationItems
        /// reverses this by unsealing and then decompressing.
        /// </summary>
        protected internal virtual byte[] getSealedCreateFeedbackParam(byte[] feedbackText, be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken etkRecipient, string rid, string prescriberId, string mandateHolderId, be.recipe.services.core.MandateHolderType mandateHolderType) {
            feedbackText = IOUtils.compress(feedbackText);
            feedbackText = sealRequest(etkRecipient, feedbackText);
            be.recipe.services.executor.CreateFeedbackParam createFeedbackParam = new be.recipe.services.executor.CreateFeedbackParam();
            createFeedbackParam.setRid(rid);
            createFeedbackParam.setContent(feedbackText);
            createFeedbackParam.setSymmKey(getSymmKey().getEncoded());
            createFeedbackParam.setPrescriberId(prescriberId);
            createFeedbackParam.setExecutorId(StandaloneRequestorProvider.getRequestorIdInformation());
            createFeedbackParam.setMandateHolderId(mandateHolderId);
            return sealForRecipe(createFeedbackParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.CreateFeedbackParam).TypeHandle));
        }

        /// <summary>
        /// Pagination is not passed in: the request always carries PageFactory.defaultPage().
        /// </summary>
        public virtual byte[] getSealedListNotificationsParam(bool readFlag, string mandateHoldeId, be.recipe.services.core.MandateHolderType mandateHolderType) {
            be.recipe.services.executor.ListNotificationsParam listNotificationsParam = new be.recipe.services.executor.ListNotificationsParam();
            listNotificationsParam.setSymmKey(getSymmKey().getEncoded());
            listNotificationsParam.setReadFlag(readFlag);
            listNotificationsParam.setExecutorId(StandaloneRequestorProvider.getRequestorIdInformation());
            listNotificationsParam.setMandateHolderId(mandateHoldeId);
            listNotificationsParam.setPage(be.recipe.services.core.PageFactory.defaultPage());
            return sealForRecipe(listNotificationsParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.ListNotificationsParam).TypeHandle));
        }

        /// <summary>
        /// Modifies the caller's object by setting the symmetric key on it before sealing, so the
        /// same instance carries the key afterwards.
        /// </summary>
        public virtual byte[] getSealedData(be.recipe.services.executor.GetPrescriptionStatusParam getPrescriptionStatusParam) {
            getPrescriptionStatusParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(getPrescriptionStatusParam, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.GetPrescriptionStatusParam).TypeHandle));
        }

        /// <summary>
        /// Asks KGSS for the key named by the sealed result's encryption key id, proving identity
        /// with the encoded first pharmacy ETK registered for the current requestor id. It then
        /// unseals the prescription with that key. The returned result carries the sealed bytes,
        /// the unsealed prescription and the encoded secret key, so a caller can keep or reuse the
        /// key.
        /// </summary>
        protected internal virtual GetPrescriptionForExecutorResult createGetPrescriptionForExecutorResult(be.recipe.services.executor.GetPrescriptionForExecutorResultSealed getPrescriptionForExecutorResultSealed) {
            string requestorIdInformation = StandaloneRequestorProvider.getRequestorIdInformation();
            string requestorTypeInformation = StandaloneRequestorProvider.getRequestorTypeInformation();
            be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = getKeyFromKgss(getPrescriptionForExecutorResultSealed.getEncryptionKeyId(), ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.NIHII_PHARMACY, requestorIdInformation).get(0)).getEncoded());
            byte[] bytes = unsealWithSymKey(getPrescriptionForExecutorResultSealed, keyFromKgss, requestorIdInformation, requestorTypeInformation);
            GetPrescriptionForExecutorResult getPrescriptionForExecutorResult = new GetPrescriptionForExecutorResult(getPrescriptionForExecutorResultSealed);
            getPrescriptionForExecutorResult.setSealedContent(getPrescriptionForExecutorResultSealed.getPrescription());
            getPrescriptionForExecutorResult.setPrescription(bytes);
            getPrescriptionForExecutorResult.setEncryptionKey(keyFromKgss.getSecretKey().getEncoded());
            return getPrescriptionForExecutorResult;
        }

        /// <summary>
        /// Unseals the notification list with the session's symmetric key, then wraps each item in
        /// place in the same list. Each item's content is unsealed and decompressed. An IOException
        /// on one item is stored on that item instead of being thrown, so one bad notification does
        /// not fail the whole list.
        /// </summary>
        protected internal virtual java.util.List createListNotificationItems(byte[] sealedExecutorResponse) {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.ListNotificationsResult).TypeHandle), ikvm.runtime.Util.getClassFromTypeHandle(typeof(object).TypeHandle));
            be.recipe.services.executor.ListNotificationsResult listNotificationsResult = (be.recipe.services.executor.ListNotificationsResult)marshallerHelper.unsealWithSymmKey(sealedExecutorResponse, getSymmKey());
            java.util.List notifications = listNotificationsResult.getNotifications();
            for (int i = 0; i < notifications.size(); i++) {
                ListNotificationsItem listNotificationsItem = new ListNotificationsItem((be.recipe.services.executor.ListNotificationsItem)notifications.get(i));
                if (listNotificationsItem != null && listNotificationsItem.getContent() != null) {
                    try {
                        byte[] bytes = unsealNotiffeed(listNotificationsItem.getContent());
                        if (bytes != null) {
                            // When unsealNotiffeed returns null, the item keeps its original,
                            // still sealed content.
                            listNotificationsItem.setContent(IOUtils.decompress(bytes));
                        }
                    } catch (java.io.IOException ex) {
                        listNotificationsItem.setLinkedException(ex);
                    }
                }
                // Replaces the service item at the same index, so the returned list holds the
                // wrapped items in their original order.
                notifications.set(i, listNotificationsItem);
            }
            return notifications;
        }

        /// <summary>
        /// Either of the two success codes is accepted. Any other code is logged and turned into an
        /// IntegrationModuleException whose text comes from getLocalisedMsg.
        /// </summary>
        public virtual void checkStatus(be.belvilio.draratro.commons.protocol.v1.ResponseType responseType) {
            if (!java.lang.String.instancehelper_equals(AbstractIntegrationModule.DRARATRO_SUCCESS_CODE_100, responseType.getStatus().getCode()) && !java.lang.String.instancehelper_equals(AbstractIntegrationModule.DRARATRO_SUCCESS_CODE_200, responseType.getStatus().getCode())) {
                LOG.error(new java.lang.StringBuilder().append("Error Status received : ").append(responseType.getStatus().getCode()).toString());
                throw new IntegrationModuleException(getLocalisedMsg(responseType.getStatus()));
            }
        }

        /// <summary>
        /// This variant checks the status code against the Success URN instead of the numeric
        /// codes, and throws using the status message carried in the response.
        /// </summary>
        protected internal virtual void checkResponseStatus(be.belvilio.draratro.commons.protocol.v2.StatusResponseType statusType) {
            be.belvilio.draratro.commons.protocol.v2.ObjectFactory objectFactory = new be.belvilio.draratro.commons.protocol.v2.ObjectFactory();
            if (!java.lang.String.instancehelper_equals("urn:be:belvilio:draratro:2.0:status:Success", (object)statusType.getStatus().getStatusCode())) {
                LOG.error(new java.lang.StringBuilder().append("Error Status received : ").append((object)statusType.getStatus().getStatusCode()).toString());
                throw new IntegrationModuleException(statusType.getStatus().getStatusMessage());
            }
        }

        /// <summary>
        /// Same success rule as the other checkStatus overload, but the message comes from
        /// Locales.getLocalisedMsg and the response itself is attached to the exception for callers
        /// that inspect it.
        /// </summary>
        public virtual void checkStatus(be.recipe.services.core.ResponseType responseType) {
            if (!java.lang.String.instancehelper_equals(AbstractIntegrationModule.DRARATRO_SUCCESS_CODE_100, responseType.getStatus().getCode()) && !java.lang.String.instancehelper_equals(AbstractIntegrationModule.DRARATRO_SUCCESS_CODE_200, responseType.getStatus().getCode())) {
                LOG.error(new java.lang.StringBuilder().append("Error Status received : ").append(responseType.getStatus().getCode()).toString());
                string localisedMsg = Locales.getLocalisedMsg(responseType.getStatus());
                throw new IntegrationModuleException(localisedMsg, responseType);
            }
        }

        /// <summary>
        /// Small factory that pairs an identifier value with its type.
        /// </summary>
        protected internal virtual be.belvilio.draratro.commons.core.v1.IdentifierType createIdentifierType(string id, string type) {
            be.belvilio.draratro.commons.core.v1.IdentifierType identifierType = new be.belvilio.draratro.commons.core.v1.IdentifierType();
            identifierType.setId(id);
            identifierType.setType(type);
            return identifierType;
        }

        /// <summary>
        /// Seals the reservation list request and wraps the bytes in a SecuredContentType, the
        /// envelope shape used for the secured content.
        /// </summary>
        private be.belvilio.draratro.recipe.core.v4.SecuredContentType getSealedData(be.recipe.services.executor.ListReservations listReservations) {
            be.belvilio.draratro.recipe.core.v4.SecuredContentType securedContentType = new be.belvilio.draratro.recipe.core.v4.SecuredContentType();
            securedContentType.setSecuredContent(sealForRecipe(listReservations, ikvm.runtime.Util.getClassFromTypeHandle(typeof(be.recipe.services.executor.ListReservations).TypeHandle)));
            return securedContentType;
        }

        /// <summary>
        /// The rid files are written for every page of results. The sync date is stored only once
        /// the service reports no more results, so while pages remain the previous date stays on
        /// disk and a later sync starts from it.
        /// </summary>
        protected internal virtual void writeReservationsOnDisk(be.recipe.services.executor.ListReservationsParam listReservationsParam, be.recipe.services.executor.ListReservationsResult listReservationsResult, java.util.Calendar lastSyncDate) {
            if (!listReservationsResult.isHasMoreResults().booleanValue()) {
                writeLastDateToDisk(listReservationsParam, lastSyncDate);
            }
            writeRidsToDisk(listReservationsResult);
        }

        /// <summary>
        /// Returns null when the date file does not exist or its first line is empty. Otherwise it
        /// parses that line with the same pattern writeLastDateToDisk uses. Any failure, including
        /// a ParseException, is wrapped in an IntegrationModuleException with the executor
        /// connection label.
        /// </summary>
        protected internal virtual java.util.Calendar readLastDateToDisk() {
            try {
                string property = getPropertyHandler().getProperty("reservation.path");
                java.text.SimpleDateFormat simpleDateFormat = new java.text.SimpleDateFormat("MM/dd/yyyy HH:mm:ss");
                java.io.File file = new java.io.File(new java.lang.StringBuilder().append(property).append("/lastReservationSyncDate.txt").toString());
                if (!file.exists()) {
                    return null;
                }
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.FileReader(file));
                // Same close-and-suppress handling as in writeLastDateToDisk: a close failure
                // after a read or parse error is attached as suppressed to that error, which is
                // the one that propagates.
                Exception exception = null;
                try {
                    string text = bufferedReader.readLine();
                    if (text != null) {
                        java.util.Date date = simpleDateFormat.parse(text);
                        // The Calendar uses the default time zone and locale, the same defaults
                        // SimpleDateFormat applied when the value was written.
                        java.util.Calendar instance = java.util.Calendar.getInstance();
                        instance.setTime(date);
                        return instance;
                    }
                } catch (Exception fault) {
                    exception = fault;
                    throw;
                } finally {
                    if (bufferedReader != null) {
                        if (exception != null) {
                            try {
                                bufferedReader.close();
                            } catch (Exception t) {
                                java.lang.Throwable.instancehelper_addSuppressed(exception, t);
                            }
                        } else {
                            bufferedReader.close();
                        }
                    }
                }
                return null;
            } catch (java.lang.Exception ex) {
                throw new IntegrationModuleException(I18nHelper.getLabel("error.connection.executor"), ex);
            }
        }

        /// <summary>
        /// Runs before first use of the class and creates the logger under this class's name.
        /// </summary>
        static AbstractExecutorIntegrationModule() {
            LOG = org.slf4j.LoggerFactory.getLogger(ikvm.runtime.Util.getClassFromTypeHandle(typeof(AbstractExecutorIntegrationModule).TypeHandle));
        }
    }
}
