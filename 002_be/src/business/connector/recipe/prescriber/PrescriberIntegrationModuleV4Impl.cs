using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace be.business.connector.recipe.prescriber
{
    /// <summary>
    /// Implements the V4 prescriber module and three recipe API command interfaces; list serves
    /// ListPrescriptions.Command, and the explicit get at the end serves GetPrescription.Command by
    /// delegating to that interface's default method.
    /// </summary>
    [Implements(new string[] { "be.business.connector.recipe.prescriber.PrescriberIntegrationModuleV4" })]
    public class PrescriberIntegrationModuleV4Impl : AbstractPrescriberIntegrationModule, PrescriberIntegrationModuleV4, be.recipe.api.prescriber.ListPrescriptions.Command, be.recipe.api.prescriber.PutVisionOtherPrescribers.Command, be.recipe.api.prescriber.GetPrescription.Command
    {
        // Class-wide logger, set in the static constructor and used by the static unzip as well as
        // by instance methods. Most disk-cache failures are logged here rather than thrown; the
        // version-file read and write instead throw IntegrationModuleException.
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
        private static org.slf4j.Logger LOG;

        // Marshaller built once in the constructor, with CreatePrescriptionResult as its first
        // class and CreatePrescriptionParam as its second. createPrescription uses it both to turn
        // the param into XML before sealing and to unseal the service's answer, whereas the other
        // operations build their own MarshallerHelper on each call.
        [Modifiers(Modifiers.Final)]
        [Signature("Lbe/business/connector/core/utils/MarshallerHelper<Lbe/recipe/services/prescriber/CreatePrescriptionResult;Lbe/recipe/services/prescriber/CreatePrescriptionParam;>;")]
        internal be.business.connector.core.utils.MarshallerHelper helper;

        // Runs createPrescriptions and receives this module on every execute call. It was given
        // the inherited keyCache in the constructor, so it holds the same map that
        // prepareCreatePrescription fills.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private be.business.connector.recipe.utils.prescribercreatebulkprescriptions.PrescriberCreateBulkPrescriptionsUseCase prescriberCreateBulkPrescriptionsUseCase;

        // Processes the partial result that list gets from prescriberClient before it is returned.
        // It receives the ETK helper and the NIHII identifier type at construction.
        [Modifiers(Modifiers.Private | Modifiers.Final)]
        private be.business.connector.recipe.utils.prescriberlistprescriptions.MultiThreadedPrescriberListPrescriptionsUseCase decryptListPrescriptionsUseCase;
        
        // Builds the default expiry for the four-argument createPrescription: the current local
        // time plus three calendar months, formatted as a four-digit year, two-digit month and
        // two-digit day. Calendar clamps the day, so a call on the 31st of a month whose third
        // following month has 30 days yields the 30th of that month.
        [LineNumberTable(new byte[] {
            159, 78, 130, 103, 105, 103, 108
        })]
        private string getDefaultExpirationDate()
        {
            java.util.Calendar instance = java.util.Calendar.getInstance();
            instance.add(java.util.Calendar.MONTH, 3);
            string pattern = "yyyy-MM-dd";
            java.text.SimpleDateFormat simpleDateFormat = new java.text.SimpleDateFormat(pattern);
            return simpleDateFormat.format(instance.getTime());
        }

        // Overload without other prescribers' vision: it forwards every argument unchanged to the
        // full overload with visionOtherPrescribers set to null, so all validation, encryption and
        // error handling happen there.
        [LineNumberTable(new byte[]
        {
            159, 102, 97, 67
        })]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, string expirationDate)
        {
            int num = feedbackRequested ? 1 : 0;
            return createPrescription(num != 0, patientId, prescription, prescriptionType, visi, null, expirationDate);
        }

        // Creates one prescription on the server and returns its RID. The session check and the
        // patient-ID and visi checks run before the try block, so their failures reach the caller
        // directly. Anything that fails later goes to Exceptionutils.errorHandler, and if that
        // returns, the method returns null.
        [LineNumberTable(new byte[]
        {
            159, 99, 161, 67, 139, 103, 169, 103, 104, 108,
            173, 136, 136, 103, 116, 169, 104, 105, 106, 105,
            116, 115, 105, 106, 106, 175, 104, 144, 103, 55,
            134, 120, 110, 141, 136, 121, 99, 48, 134, 110,
            106, 202, 175, 137, 49, 141, 137, 127, 31, 99,
            168
        })]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType, string visi, be.recipe.api.prescriber.VisionOtherPrescribers visionOtherPrescribers, string expirationDate)
        {
            int num = feedbackRequested ? 1 : 0;
            // The session is checked first, so no validation, token lookup or crypto work runs
            // without a valid session.
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
            be.business.connector.projects.common.utils.ValidationUtils.validateVisi(visi, false);
            try
            {
                be.business.connector.core.utils.PropertyHandler.getInstance();
                // The expiry date and the KMEHR content are checked against the prescription type
                // before the recipe tokens are fetched or anything is compressed, so a bad
                // document stops the call early.
                be.business.connector.projects.common.utils.ValidationUtils.validateExpirationDate(expirationDate);
                validateKmehr(prescription, prescriptionType, expirationDate);
                // The first token of this list seals the outer request further down. An empty list
                // would make get(0) throw, and that ends in errorHandler like any other failure in
                // the try block.
                java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
                // The KMEHR bytes are compressed first and then encrypted for the patient and
                // prescription type. getPrescription reverses this by unsealing first and then
                // decompressing.
                byte[] content = be.business.connector.core.utils.IOUtils.compress(prescription);
                be.recipe.api.PrescriptionContent.Encrypted encrypted = prescriptionContentFactory.create(content).encrypt(be.recipe.api.patient.Patient.ID.patientID(patientId), be.recipe.api.Prescription.Type.prescriptionType(prescriptionType));
                content = encrypted.bytes();
                be.recipe.services.prescriber.CreatePrescriptionParam data = new be.recipe.services.prescriber.CreatePrescriptionParam();
                data.setPrescription(content);
                data.setPrescriptionType(prescriptionType);
                data.setFeedbackRequested(num != 0);
                // The key's string form goes into the sealed param here, and below it goes as
                // bytes in the platform default charset into the administrative information. Both
                // must therefore come from the same encrypted.key().
                data.setKeyId(encrypted.key().ToString());
                // The session symmetric key travels inside the sealed param, and the reply is
                // unsealed with what getSymmKey returns when the response arrives.
                data.setSymmKey(getSymmKey().getEncoded());
                data.setPatientId(patientId);
                data.setExpirationDate(expirationDate);
                data.setVision(visi);
                data.setVisionOtherPrescribers(RecipePrescriberClient.toJAXB(visionOtherPrescribers));
                be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionRequest request = new be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionRequest();
                // helper marshals the param to XML at this point, so only fields set above reach
                // the sealed content.
                byte[] sealForRecipe = helper.toXMLByteArray(data);

                // The XML is sealed for the first recipe token and wrapped as secured content.
                // Program ID, ID, issue instant and administrative information are set directly on
                // the request object, outside the sealed content.
                request.setSecuredCreatePrescriptionRequest(createSecuredContentType(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), sealForRecipe)));
                // The program ID comes from the runtime simple class name, so a subclass of this
                // module reports its own name.
                request.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                request.setId(getId());
                request.setIssueInstant(new org.joda.time.DateTime());
                be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType createPrescriptionAdministrativeInformationType = new be.belvilio.draratro.recipe.core.v4.CreatePrescriptionAdministrativeInformationType();
                createPrescriptionAdministrativeInformationType.setKeyIdentifier(java.lang.String.instancehelper_getBytes(encrypted.key().ToString()));
                // prescription.version is read from the PropertyHandler configuration on each
                // call. The reference-source version is extracted from the KMEHR document itself,
                // so it can differ from one prescription to the next.
                createPrescriptionAdministrativeInformationType.setPrescriptionVersion(be.business.connector.core.utils.PropertyHandler.getInstance().getProperty("prescription.version"));
                createPrescriptionAdministrativeInformationType.setReferenceSourceVersion(be.business.connector.common.module.AbstractIntegrationModule.extractReferenceSourceVersionFromKmehr(prescription));
                createPrescriptionAdministrativeInformationType.setPrescriptionType(prescriptionType);
                request.setAdministrativeInformation(createPrescriptionAdministrativeInformationType);
                // One blocking call to the V4 service singleton. Unlike most other operations
                // here, a WebServiceException is not wrapped in the error.connection.prescriber
                // label and goes straight to the outer catch.
                be.belvilio.draratro.recipe.protocol.v4.CreatePrescriptionResponse createPrescription = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().createPrescription(request);
                be.recipe.services.prescriber.CreatePrescriptionResult createPrescriptionResult = (be.recipe.services.prescriber.CreatePrescriptionResult)helper.unsealWithSymmKey(createPrescription.getSecuredCreatePrescriptionResponse().getSecuredContent(), getSymmKey());
                // The status is checked before the RID is read, and whatever checkStatus raises is
                // handled by the catch below.
                checkStatus(createPrescriptionResult);
                return createPrescriptionResult.getRid();
            }
            catch (Exception exception)
            {
                // errorHandler receives the mapped exception, and the null return is reached only
                // if errorHandler returns normally.
                Exception ex = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        // Marshals any object with a fresh MarshallerHelper whose second class is type, then seals
        // the XML for the first recipe token. getSealedData and getPrescription go through it.
        // Nothing here adds the symmetric key, so callers put it into the object beforehand.
        [LineNumberTable(new byte[]
        {
            158, 213, 130, 109, 120
        })]
        [Signature("<T:Ljava/lang/Object;>(TT;Ljava/lang/Class<TT;>;)[B")]
        public virtual byte[] sealForRecipe(object data, java.lang.Class type)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<java.lang.Object>.Value, type);
            be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionToken = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
            return sealRequest(encryptionToken, marshallerHelper.toXMLByteArray(data));
        }

        // Sends a sealed notification for every encryption token found for the receiver. Tokens
        // are looked up in a fallback chain: the executor's NIHII tokens, then the executor as a
        // pharmacy, then hospitalId as a hospital, and a later lookup runs only when the earlier
        // one threw. The compressed text is sealed separately for each token, each copy goes into
        // its own request sealed for the recipe service, and the requests are sent and
        // status-checked one after another.
        [LineNumberTable(new byte[]
        {
            159, 37, 66, 139, 109, 167, 209, 173, 135, 255,
            41, 77, 255, 27, 52, 131, 99, 49, 255, 24,
            73, 255, 28, 57, 131, 99, 50, 223, 24, 31,
            28, 99, 255, 58, 69, 137, 127, 33, 143, 173,
            104, 106, 105, 105, 179, 104, 103, 61, 134, 120,
            109, 238, 69, 111, 146, 133, 49, 141, 223, 18,
            255, 38, 61, 99, 102, 255, 20, 32, 255, 23,
            101, 6, 99, 136
        })]
        public virtual void sendNotification(byte[] notificationText, string patientId, string executorId, string hospitalId)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            try
            {
                // The notification content is checked before the patient ID, and both checks sit
                // inside the try block, so their failures go to errorHandler rather than to the
                // caller.
                getKmehrHelper().assertValidNotification(notificationText);
                be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(patientId);
                // Marshaller for the request param; replies use a second helper built inside the
                // loop.
                be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<java.lang.Object>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.SendNotificationParam>.Value);
                java.util.List recipeRecipientEtks = getEtkHelper().getRecipe_ETK();
                // Collects the recipients' tokens. It stays empty if all three lookups fail, and
                // then the loop below sends nothing.
                java.util.ArrayList nodeRecipientEtks = new java.util.ArrayList();
                try
                {
                    // Example: if the NIHII lookup for executorId returns tokens, neither the
                    // pharmacy nor the hospital lookup runs. If it throws and the pharmacy lookup
                    // succeeds, the hospital lookup is skipped.
                    nodeRecipientEtks.addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII, executorId));
                }
                catch (Exception exception)
                {
                    java.lang.Exception executorEtksException = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
                    if (executorEtksException == null)
                    {
                        // A caught exception that does not map to a Java exception is rethrown
                        // unchanged; the same guard follows each lookup.
                        throw;
                    }
                    try
                    {
                        nodeRecipientEtks.addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_PHARMACY, executorId));
                    }
                    catch (Exception exception2)
                    {
                        java.lang.Exception pharmacyEtksException = ByteCodeHelper.MapException<java.lang.Exception>(exception2, ByteCodeHelper.MapFlags.None);
                        if (pharmacyEtksException == null)
                        {
                            throw;
                        }
                        try
                        {
                            nodeRecipientEtks.addAll(getEtkHelper().getEtks(be.business.connector.core.domain.KgssIdentifierType.NIHII_HOSPITAL, hospitalId));
                        }
                        catch (Exception exception3)
                        {
                            java.lang.Exception hospitalEtksException = ByteCodeHelper.MapException<java.lang.Exception>(exception3, ByteCodeHelper.MapFlags.None);
                            if (hospitalEtksException == null)
                            {
                                throw;
                            }
                            // All three lookups failed. errorHandler receives the pharmacy failure
                            // as the cause, with the executor and hospital messages joined as its
                            // text. If errorHandler returns normally, execution continues with an
                            // empty recipient list.
                            be.business.connector.core.utils.Exceptionutils.errorHandler(pharmacyEtksException, executorEtksException.getMessage() + hospitalEtksException.getMessage());
                        }
                    }
                }
                // The text is compressed once, and sealNotification then encrypts that same buffer
                // for each token.
                byte[] recipeNotificationText = be.business.connector.core.utils.IOUtils.compress(notificationText);
                // Example: two tokens found for a pharmacy lead to two separate service calls,
                // each carrying content sealed for one token. A failure on the first call leaves
                // the loop, so the second request is not sent.
                for (int i = 0; i < nodeRecipientEtks.size(); i++)
                {
                    be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionToken = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)nodeRecipientEtks.get(i);
                    byte[] content = sealNotification(encryptionToken, recipeNotificationText);
                    be.recipe.services.prescriber.SendNotificationParam sendNotificationParam = new be.recipe.services.prescriber.SendNotificationParam();
                    sendNotificationParam.setContent(content);
                    sendNotificationParam.setExecutorId(executorId);
                    sendNotificationParam.setPatientId(patientId);
                    sendNotificationParam.setSymmKey(getSymmKey().getEncoded());
                    be.belvilio.draratro.recipe.protocol.v4.SendNotificationRequest sendNotificationRequest = new be.belvilio.draratro.recipe.protocol.v4.SendNotificationRequest();
                    // The param, including the per-token sealed content, is sealed again for the
                    // first recipe token. The notification is thus sealed twice: the inner layer
                    // for the recipient and the outer layer for the service.
                    sendNotificationRequest.setSecuredSendNotificationRequest(createSecuredContentType(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipeRecipientEtks.get(0), marshallerHelper.toXMLByteArray(sendNotificationParam))));
                    sendNotificationRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                    sendNotificationRequest.setIssueInstant(new org.joda.time.DateTime());
                    sendNotificationRequest.setId(getId());
                    try
                    {
                        be.belvilio.draratro.recipe.protocol.v4.SendNotificationResponse sendNotification = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().sendNotification(sendNotificationRequest);
                        // A fresh reply marshaller is built on every iteration, with the result
                        // class in both positions.
                        be.business.connector.core.utils.MarshallerHelper marshallerHelper2 = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.SendNotificationResult>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.SendNotificationResult>.Value);
                        be.recipe.services.prescriber.SendNotificationResult sendNotificationResult = (be.recipe.services.prescriber.SendNotificationResult)marshallerHelper2.unsealWithSymmKey(sendNotification.getSecuredSendNotificationResponse().getSecuredContent(), getSymmKey());
                        checkStatus(sendNotificationResult);
                    }
                    catch (javax.xml.ws.WebServiceException ex)
                    {
                        // Transport failures become an IntegrationModuleException carrying the
                        // localized error.connection.prescriber label, and the outer catch passes
                        // it on to errorHandler.
                        throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), ex);
                    }
                }
            }
            catch (Exception exception)
            {
                Exception ex = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
            }
        }

        // Builds the request for the server's validation properties. The param receives the
        // session symmetric key, is sealed through getSealedData and is wrapped with program ID,
        // issue instant and a new ID. In this class only getData(ValidationPropertiesParam) calls
        // it, and being protected internal it can be replaced by a subclass.
        [LineNumberTable(new byte[]
        {
            158, 221, 162, 114, 103, 101, 43, 134, 119, 108,
            109
        })]
        protected internal virtual be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesRequest getValidationProperties(be.recipe.services.prescriber.ValidationPropertiesParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesRequest getValidationPropertiesRequest = new be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesRequest();
            getValidationPropertiesRequest.setSecuredGetValidationPropertiesRequest(createSecuredContentType(getSealedData(param)));
            getValidationPropertiesRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            getValidationPropertiesRequest.setIssueInstant(new org.joda.time.DateTime());
            getValidationPropertiesRequest.setId(getId());
            return getValidationPropertiesRequest;
        }

        // Unseals the validation-properties reply with the session symmetric key and casts the
        // content to ValidationPropertiesResult. The cast throws if the sealed content is of
        // another type, which getData's inner catch turns into a disk-cache fallback.
        [LineNumberTable(new byte[]
        {
            158, 163, 162, 145, 99, 49
        })]
        private be.recipe.services.prescriber.ValidationPropertiesResult unsealValidationPropertiesResponse(be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesResponse response)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ValidationPropertiesResult>.Value, (java.lang.Class)ClassLiteral<javax.xml.validation.Schema>.Value);
            return (be.recipe.services.prescriber.ValidationPropertiesResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetValidationPropertiesResponse().getSecuredContent(), getSymmKey());
        }

        // Returns the version of the locally cached online properties, taken from the first line
        // of online.properties.version.txt under the configured online.properties.version.path.
        // When that file is missing or has no lines, it falls back to the configured
        // online.properties.version property. Example: a file whose first line is 7 yields "7",
        // and a missing file yields the configured value.
        [LineNumberTable(new byte[]
        {
            158, 183, 162, 114, 127, 7, 108, 151, 112, 105,
            104, 191, 58, 255, 160, 187, 61, 132, 101, 63,
            160, 166, 236, 59, 255, 56, 70, 127, 160, 218,
            99
        })]
        private string readPropertiesVersionFromDisk()
        {
            try
            {
                string property = getPropertyHandler().getProperty("online.properties.version.path");
                java.io.File file = new java.io.File(property + "/online.properties.version.txt");
                if (!file.exists())
                {
                    return getPropertyHandler().getProperty("online.properties.version");
                }
                // The reader is closed in the finally block on every path, including the two
                // returns inside the try.
                java.io.BufferedReader bufferedReader = new java.io.BufferedReader(new java.io.FileReader(file));
                try
                {
                    string text = bufferedReader.readLine();
                    // readLine returns null only for a file with no content. A blank first line is
                    // returned as an empty string, and getData then compares that string with the
                    // server version.
                    if (text == null)
                    {
                        return getPropertyHandler().getProperty("online.properties.version");
                    }
                    return text;
                }
                finally
                {
                    bufferedReader.close();
                }
            }
            catch (Exception exception)
            {
                java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
                if (ex == null)
                {
                    throw;
                }
                // Any failure, such as an unreadable file, becomes an IntegrationModuleException
                // with the error.connection.executor label. In getData this lands in the inner
                // catch, which then reads the cached properties from disk.
                throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
            }
        }

        // Writes the server's properties version as the whole content of
        // online.properties.version.txt, replacing any earlier version, in the platform default
        // encoding. The next readPropertiesVersionFromDisk sees it on the first line. An
        // IOException becomes an IntegrationModuleException with the error.connection.executor
        // label.
        [LineNumberTable(new byte[]
        {
            158, 186, 66, 114, 127, 7, 191, 22, 6, 98,
            151
        })]
        protected internal virtual void storePropertiesVersionToDisk(string serverPropertiesVersion)
        {
            try
            {
                string text = getPropertyHandler().getProperty("online.properties.version.path");
                java.io.File file = new java.io.File(text + "/online.properties.version.txt");
                org.apache.commons.io.FileUtils.writeStringToFile(file, serverPropertiesVersion);
            }
            catch (java.io.IOException ex)
            {
                throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
            }
        }

        // Reached from getData when the server sends no version or a version that differs from the
        // local one. Afterwards readFromDisk finds no online.properties.txt and leaves the holder
        // unchanged.
        [LineNumberTable(new byte[]
        {
            158, 225, 162, 146, 191, 26, 6, 98, 145
        })]
        private void deleteOnlineProperties()
        {
            string property = getPropertyHandler().getProperty("online.properties.file");
            try
            {
                // This removes the whole online.properties.file directory, including
                // online.properties.txt, and recreates it empty. A failure is logged and not
                // thrown, so getData continues.
                org.apache.commons.io.FileUtils.deleteDirectory(new java.io.File(property));
                new java.io.File(property).mkdirs();
            }
            catch (java.io.IOException ex)
            {
                LOG.error("Failed to delete online properties from local cache", ex);
            }
        }

        // Writes every server XSD archive into its own folder under online.xsd.path. Each map key
        // is split at ':', the part before it names the folder, and the value is a zip archive
        // that unzip expands there. A folder whose canonical path does not lie strictly below the
        // canonical XSD root is logged and skipped. A failure on one entry is also logged, so the
        // remaining entries are still written.
        [Signature("(Ljava/util/Map<Ljava/lang/String;[B>;)V")]
        [LineNumberTable(new byte[]
        {
            158, 207, 130, 113, 159, 5, 99, 113, 159, 6,
            242, 60, 255, 28, 71, 6, 98, 145, 134
        })]
        private void storeXsdsOnDisk(java.util.Map xsdValidationFile)
        {
            // Only the values are checked; an empty map writes nothing and leaves existing folders
            // as they are.
            if (org.apache.commons.collections.CollectionUtils.isNotEmpty(xsdValidationFile.values()))
            {
                java.util.Iterator iterator = xsdValidationFile.keySet().iterator();
                while (iterator.hasNext())
                {
                    string text = (string)iterator.next();
                    try
                    {
                        byte[] compressedData = (byte[])xsdValidationFile.get(text);
                        string xsdPath = getPropertyHandler().getProperty("online.xsd.path");
                        string targetFolder = xsdPath + java.io.File.separator + java.lang.String.instancehelper_split(text, ":")[0];
                        // The comparison uses the root plus a separator, is ordinal and therefore
                        // case-sensitive, and refuses both the root itself and siblings that share
                        // a prefix with it. Example: with root /x/xsd, key ":a.xsd" gives folder
                        // /x/xsd/, whose canonical path /x/xsd is refused; a folder resolving to
                        // /x/xsd2 is refused too; key "common:a.xsd" gives /x/xsd/common and is
                        // unzipped.
                        if (!new java.io.File(targetFolder).getCanonicalPath().StartsWith(new java.io.File(xsdPath).getCanonicalPath() + java.io.File.separator, StringComparison.Ordinal))
                        {
                            LOG.error("Skipping xsd folder outside of the xsd directory: " + text);
                            continue;
                        }
                        unzip(compressedData, targetFolder);
                    }
                    catch (Exception exception)
                    {
                        java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
                        if (ex == null)
                        {
                            throw;
                        }
                        LOG.error("Failed to store the online xsds to disk", ex);
                    }
                }
            }
        }

        // Saves the map as a Java properties file named online.properties.txt in the
        // online.properties.file directory, replacing the whole earlier file. getData passes the
        // server properties plus one path entry per XSD, so readFromDisk can later restore both.
        // An empty map writes nothing, and an IOException is logged, not thrown.
        [Signature("(Ljava/util/Map<Ljava/lang/String;Ljava/lang/String;>;)V")]
        [LineNumberTable(new byte[]
        {
            158, 211, 66, 145, 103, 127, 5, 112, 102, 141,
            31, 11, 255, 20, 71, 6, 99, 178
        })]
        private void storePropertiesOnDisk(java.util.Map map)
        {
            if (org.apache.commons.collections.CollectionUtils.isNotEmpty(map.values()))
            {
                try
                {
                    java.util.Properties properties = new java.util.Properties();
                    java.util.Iterator iterator = map.keySet().iterator();
                    while (iterator.hasNext())
                    {
                        string key = (string)iterator.next();
                        // Properties.store expects String keys and values, so the map given here
                        // must hold only strings.
                        properties.put(key, map.get(key));
                    }
                    java.io.FileOutputStream outputStream = new java.io.FileOutputStream(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
                    try
                    {
                        // Even with a null comment, Properties.store writes a timestamp comment
                        // line at the top of the file.
                        properties.store(outputStream, null);
                    }
                    finally
                    {
                        outputStream.close();
                    }
                }
                catch (java.io.IOException ex)
                {
                    LOG.error("Failed to store the online properties to disk", ex);
                }
            }
        }

        // Restores the online properties from online.properties.txt into the shared
        // OnlinePropertiesHolder instance and then reloads the holder. A missing file is not an
        // error and leaves the holder untouched. Read or parse failures are logged at info level
        // and swallowed, while exceptions that do not map to Java exceptions are rethrown.
        [Throws(new string[] {"java.lang.Exception"})]
        [LineNumberTable(new byte[]
        {
            158, 193, 98, 103, 140, 159, 11, 146, 109, 103,
            103, 105, 109, 111, 114, 102, 136, 255, 30, 69,
            230, 61, 99, 178
        })]
        private void readFromDisk()
        {
            try
            {
                java.util.Properties properties = new java.util.Properties();
                java.io.File file = new java.io.File(getPropertyHandler().getProperty("online.properties.file") + "/online.properties.txt");
                if (file != null && file.exists())
                {
                    java.io.FileInputStream inputStream = new java.io.FileInputStream(file);
                    try
                    {
                        properties.load(inputStream);
                    }
                    finally
                    {
                        inputStream.close();
                    }
                    be.business.connector.core.utils.OnlineProperties onlineProperties = be.business.connector.core.utils.OnlinePropertiesHolder.getInstance();
                    // The Properties are copied into a plain HashMap of keys to value strings, the
                    // form that setProperties takes; getProperty yields null for any value that is
                    // not a String.
                    java.util.HashMap hashMap = new java.util.HashMap();
                    java.util.Enumeration enumeration = properties.keys();
                    while (enumeration.hasMoreElements())
                    {
                        string text = (string)enumeration.nextElement();
                        hashMap.put(text, properties.getProperty(text));
                    }
                    onlineProperties.setProperties(hashMap);
                    // reloadProperties runs after setProperties, the same order getData uses after
                    // a refresh.
                    be.business.connector.core.utils.OnlinePropertiesHolder.reloadProperties();
                }
            }
            catch (Exception exception)
            {
                java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
                if (ex == null)
                {
                    throw;
                }
                LOG.info("Failed to read online properties from disk, using default properties as default.", ex);
            }
        }

        // Puts the session symmetric key into the ValidationPropertiesParam and seals it for the
        // recipe service through sealForRecipe. unsealValidationPropertiesResponse later opens the
        // reply with that same key.
        [LineNumberTable(new byte[]
        {
            158, 216, 98, 114
        })]
        protected internal override byte[] getSealedData(be.recipe.services.prescriber.ValidationPropertiesParam data)
        {
            data.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(data, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ValidationPropertiesParam>.Value);
        }

        // Expands a zip archive held in memory into destDir, creating that folder and the parent
        // folders of each entry. The canonical path of every entry must lie strictly below the
        // canonical destDir. The first entry that fails this check raises an IOException, which is
        // logged like any other I/O error, so extraction stops and files already written stay on
        // disk.
        [LineNumberTable(new byte[]
        {
            158, 203, 130, 136, 108, 200, 140, 104, 104, 105,
            104, 106, 127, 15, 159, 12, 120, 138, 113, 145,
            136, 103, 105, 134, 103, 103, 191, 23, 6, 99,
            146
        })]
        private static void unzip(byte[] compressedData, string destDir)
        {
            java.io.File file = new java.io.File(destDir);
            if (!file.exists())
            {
                file.mkdirs();
            }
            // Entries are copied in chunks of at most 1024 bytes. read returns bytes of the
            // current entry only, and -1 ends that entry.
            byte[] buffer = new byte[1024];
            try
            {
                string canonicalDestDir = file.getCanonicalPath();
                java.io.ByteArrayInputStream byteArrayInputStream = new java.io.ByteArrayInputStream(compressedData);
                java.util.zip.ZipInputStream zipInputStream = new java.util.zip.ZipInputStream(byteArrayInputStream);
                for (java.util.zip.ZipEntry nextEntry = zipInputStream.getNextEntry(); nextEntry != null; nextEntry = zipInputStream.getNextEntry())
                {
                    string name = nextEntry.getName();
                    java.io.File file2 = new java.io.File(destDir + java.io.File.separator + name);
                    // Example: destDir /x/xsd/common with entry "sub/a.xsd" resolves to
                    // /x/xsd/common/sub/a.xsd and is written. Entry "../b.xsd" resolves to
                    // /x/xsd/b.xsd, fails the check and ends the whole extraction.
                    if (!file2.getCanonicalPath().StartsWith(canonicalDestDir + java.io.File.separator, StringComparison.Ordinal))
                    {
                        throw new java.io.IOException("Zip entry is outside of the target directory: " + name);
                    }
                    LOG.debug("Unzipping to " + file2.getAbsolutePath());
                    // Creates the entry's parent folders, so entry names with subfolders can be
                    // written.
                    new java.io.File(file2.getParent()).mkdirs();
                    java.io.FileOutputStream fileOutputStream = new java.io.FileOutputStream(file2);
                    int num;
                    while ((num = zipInputStream.read(buffer)) > 0)
                    {
                        fileOutputStream.write(buffer, 0, num);
                    }
                    fileOutputStream.close();
                    zipInputStream.closeEntry();
                }
                zipInputStream.closeEntry();
                zipInputStream.close();
                byteArrayInputStream.close();
            }
            catch (java.io.IOException ex)
            {
                LOG.error("Error while unzipping the xsd files from the server: ", ex);
            }
        }

        // Builds the status request: the param gets the session symmetric key, is sealed by the
        // getSealedData overload for its type and is wrapped with program ID, issue instant and a
        // new ID. Being public, it lets callers build the request without sending it; in this
        // class getData(GetPrescriptionStatusParam) calls it.
        [LineNumberTable(new byte[]
        {
            158, 170, 66, 114, 103, 116, 119, 108, 109
        })]
        public virtual be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest getGetPrescriptionStatus(be.recipe.services.prescriber.GetPrescriptionStatusParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest getPrescriptionStatusRequest = new be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest();
            getPrescriptionStatusRequest.setSecuredGetPrescriptionStatusRequest(createSecuredContentType(getSealedData(param)));
            getPrescriptionStatusRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            getPrescriptionStatusRequest.setIssueInstant(new org.joda.time.DateTime());
            getPrescriptionStatusRequest.setId(getId());
            return getPrescriptionStatusRequest;
        }

        // Unseals the status reply with the current session symmetric key and casts it to
        // GetPrescriptionStatusResult, using a marshaller created on each call.
        [LineNumberTable(new byte[]
        {
            158, 166, 98, 145, 99, 49
        })]
        public virtual be.recipe.services.prescriber.GetPrescriptionStatusResult unsealGetPrescriptionStatusResponse(be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse response)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.GetPrescriptionStatusResult>.Value, (java.lang.Class)ClassLiteral<java.lang.Object>.Value);
            return (be.recipe.services.prescriber.GetPrescriptionStatusResult)marshallerHelper.unsealWithSymmKey(response.getSecuredGetPrescriptionStatusResponse().getSecuredContent(), getSymmKey());
        }

        // Same request pattern for a patient's RID history. It is private and called only by
        // getData(ListRidsHistoryParam), which validates the patient ID first.
        [LineNumberTable(new byte[]
        {
            158, 155, 130, 114, 103, 101, 43, 134, 119, 109,
            108
        })]
        private be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest getListPrescriptionHistoryRequest(be.recipe.services.prescriber.ListRidsHistoryParam listRidHistoryParam)
        {
            listRidHistoryParam.setSymmKey(getSymmKey().getEncoded());
            be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest listRidsHistoryRequest = new be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest();
            listRidsHistoryRequest.setSecuredListRidsHistoryRequest(createSecuredContentType(getSealedData(listRidHistoryParam)));
            listRidsHistoryRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            listRidsHistoryRequest.setId(getId());
            listRidsHistoryRequest.setIssueInstant(new org.joda.time.DateTime());
            return listRidsHistoryRequest;
        }

        // Unseals the history reply with the session symmetric key; a reply of another type fails
        // the cast and ends in errorHandler through getData.
        [LineNumberTable(new byte[]
        {
            158, 150, 66, 145, 99, 49
        })]
        private be.recipe.services.prescriber.ListRidsHistoryResult unsealListPrescriptionHistoryResponse(be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse response)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListRidsHistoryResult>.Value, (java.lang.Class)ClassLiteral<java.lang.Object>.Value);
            return (be.recipe.services.prescriber.ListRidsHistoryResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListRidsHistoryResponse().getSecuredContent(), getSymmKey());
        }

        // Builds the vision update request with the same sealed pattern. It is protected internal,
        // and putData calls it after validating the RID and visi.
        [LineNumberTable(new byte[]
        {
            158, 141, 66, 114, 103, 116, 119, 108, 109
        })]
        protected internal virtual be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequest putVisionRequest(be.recipe.services.prescriber.PutVisionParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequest putVisionForPrescriberRequest = new be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequest();
            putVisionForPrescriberRequest.setSecuredPutVisionForPrescriberRequest(createSecuredContentType(getSealedData(param)));
            putVisionForPrescriberRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            putVisionForPrescriberRequest.setIssueInstant(new org.joda.time.DateTime());
            putVisionForPrescriberRequest.setId(getId());
            return putVisionForPrescriberRequest;
        }

        // Unseals the vision reply with the session symmetric key and casts it to PutVisionResult
        // for putData's status check.
        [LineNumberTable(new byte[]
        {
            158, 137, 66, 145, 131, 49, 140
        })]
        private be.recipe.services.prescriber.PutVisionResult unsealPutVisionResponse(be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse response)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.PutVisionResult>.Value, (java.lang.Class)ClassLiteral<java.lang.Object>.Value);
            return (be.recipe.services.prescriber.PutVisionResult)marshallerHelper.unsealWithSymmKey(response.getSecuredPutVisionForPrescriberResponse().getSecuredContent(), getSymmKey());
        }

        // Builds the open-RIDs request with the same sealed pattern. Being public, it can be built
        // without sending; getData(ListOpenRidsParam) sends it.
        [LineNumberTable(new byte[]
        {
            158, 128, 98, 114, 103, 116, 119, 108, 109
        })]
        public virtual be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsRequest getListOpenRids(be.recipe.services.prescriber.ListOpenRidsParam param)
        {
            param.setSymmKey(getSymmKey().getEncoded());
            be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsRequest listOpenRidsRequest = new be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsRequest();
            listOpenRidsRequest.setSecuredListOpenRidsRequest(createSecuredContentType(getSealedData(param)));
            listOpenRidsRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
            listOpenRidsRequest.setIssueInstant(new org.joda.time.DateTime());
            listOpenRidsRequest.setId(getId());
            return listOpenRidsRequest;
        }

        // Unseals the open-RIDs reply with the session symmetric key and casts it to
        // ListOpenRidsResult.
        [LineNumberTable(new byte[]
        {
            158, 124, 98, 145, 99, 49
        })]
        public virtual be.recipe.services.prescriber.ListOpenRidsResult unsealListOpenRidsResponse(be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse response)
        {
            be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListOpenRidsResult>.Value, (java.lang.Class)ClassLiteral<java.lang.Object>.Value);
            return (be.recipe.services.prescriber.ListOpenRidsResult)marshallerHelper.unsealWithSymmKey(response.getSecuredListOpenRidsResponse().getSecuredContent(), getSymmKey());
        }

        // Prepares the shared marshaller and both use cases. The bulk use case gets the
        // PropertyHandler and EncryptionUtils singletons and the inherited keyCache. The list use
        // case gets the ETK helper, which is read here once during construction rather than on
        // each request.
        [LineNumberTable(new byte[]
        {
            159, 111, 162, 233, 55, 246, 74, 135, 123, 124
        })]
        public PrescriberIntegrationModuleV4Impl()
        {
            this.helper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.CreatePrescriptionResult>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.CreatePrescriptionParam>.Value);
            this.prescriberCreateBulkPrescriptionsUseCase = new be.business.connector.recipe.utils.prescribercreatebulkprescriptions.PrescriberCreateBulkPrescriptionsUseCase(be.business.connector.core.utils.PropertyHandler.getInstance(), be.business.connector.core.utils.EncryptionUtils.getInstance(), keyCache);
            this.decryptListPrescriptionsUseCase = new be.business.connector.recipe.utils.prescriberlistprescriptions.MultiThreadedPrescriberListPrescriptionsUseCase(getEtkHelper(), be.business.connector.core.domain.KgssIdentifierType.NIHII);
        }

        // Shortest overload: no visi and an expiry three months ahead from
        // getDefaultExpirationDate. It goes through the six-argument overload, which in turn
        // passes null as visionOtherPrescribers.
        [LineNumberTable(new byte[]
        {
            159, 107, 97, 67, 233, 70, 230, 58
        })]
        public virtual string createPrescription(bool feedbackRequested, string patientId, byte[] prescription, string prescriptionType)
        {
            int num = feedbackRequested ? 1 : 0;
            return createPrescription(num != 0, patientId, prescription, prescriptionType, null, getDefaultExpirationDate());
        }

        // Creates several prescriptions in one call through the bulk use case, which also receives
        // this module. The session check and DTO validation come before the try block and throw
        // directly. A TechnicalConnectorException goes to errorHandler, and if that returns, an
        // empty immutable list is returned; other exceptions reach the caller.
        [LineNumberTable(new byte[]
        {
            159, 81, 162, 107, 136, 127, 32, 98, 135
        })]
        [Signature("(Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;)Ljava/util/List<Lbe/business/connector/recipe/prescriber/dto/CreatePrescriptionDTO;>;")]
        public virtual java.util.List createPrescriptions(java.util.List dtos)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            validateCreatePrescriptionDTOs(dtos);
            try
            {
                return prescriberCreateBulkPrescriptionsUseCase.execute(dtos, this);
            }
            catch (be.draratro.technicalconnector.exception.TechnicalConnectorException tce)
            {
                be.business.connector.core.utils.Exceptionutils.errorHandler(tce);
                return java.util.Collections.emptyList();
            }
        }

        // Prepares what createPrescription needs. The three ETK lists are fetched and their
        // results discarded, a new KGSS key is cached under the patient ID unless one is already
        // present, and the sealing and unsealing engines are initialised. Failures in the token or
        // key steps propagate; in this method only the initialisation failures are caught and
        // logged.
        [LineNumberTable(new byte[]
        {
            159, 74, 66, 139, 109, 109, 141, 114, 181, 108,
            191, 34, 6, 98, 145
        })]
        public virtual void prepareCreatePrescription(string patientId)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            getEtkHelper().getRecipe_ETK();
            getEtkHelper().getKGSS_ETK();
            getEtkHelper().getSystemETK();
            // The key is fetched only for patients not yet in keyCache, and an existing entry is
            // not replaced here. Example: two calls for the same patient request one KGSS key.
            if (!keyCache.containsKey(patientId))
            {
                keyCache.put(patientId, getNewKeyFromKgss(patientId));
            }
            try
            {
                be.business.connector.core.utils.EncryptionUtils.getInstance().initSealing();
                be.business.connector.core.utils.EncryptionUtils.getInstance().initUnsealing();
            }
            catch (Exception exception)
            {
                java.lang.Exception throwable = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
                if (throwable == null)
                {
                    throw;
                }
                LOG.error("Failed to store the online properties to disk", throwable);
            }
        }

        // Fetches one prescription by RID and returns it with the prescription bytes already
        // opened. The RID is validated before the session, and both checks throw outside the try
        // block. The param carries the session symmetric key and is sealed through sealForRecipe.
        // The reply is unsealed with that key and status-checked, and if it holds a prescription,
        // that is decrypted with a key fetched from KGSS and then decompressed. Later failures go
        // to errorHandler, followed by a null result.
        [LineNumberTable(new byte[]
        {
            159, 68, 98, 103, 203, 241, 71, 103, 104, 178,
            103, 106, 43, 134, 119, 108, 173, 163, 223, 22,
            255, 28, 61, 99, 102, 191, 20, 131, 49, 141,
            105, 109, 132, 63, 2, 136, 102, 114, 138, 127,
            26, 99, 136
        })]
        public virtual be.recipe.services.prescriber.GetPrescriptionForPrescriberResult getPrescription(string rid)
        {
            be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            try
            {
                be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberResult>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberParam>.Value);
                be.recipe.services.prescriber.GetPrescriptionForPrescriberParam getPrescriptionForPrescriberParam = new be.recipe.services.prescriber.GetPrescriptionForPrescriberParam();
                getPrescriptionForPrescriberParam.setRid(rid);
                getPrescriptionForPrescriberParam.setSymmKey(getSymmKey().getEncoded());
                be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest getPrescriptionRequest = new be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionRequest();
                getPrescriptionRequest.setSecuredGetPrescriptionRequest(createSecuredContentType(sealForRecipe(getPrescriptionForPrescriberParam, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.GetPrescriptionForPrescriberParam>.Value)));
                getPrescriptionRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                getPrescriptionRequest.setIssueInstant(new org.joda.time.DateTime());
                getPrescriptionRequest.setId(getId());
                be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionResponse prescriptionForPrescriberResponse = null;
                try
                {
                    prescriptionForPrescriberResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().getPrescriptionForPrescriber(getPrescriptionRequest);
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    // Transport failures are wrapped with the error.connection.prescriber label
                    // before reaching the outer catch and errorHandler.
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), ex);
                }
                be.recipe.services.prescriber.GetPrescriptionForPrescriberResult prescriptionForPrescriberResult = (be.recipe.services.prescriber.GetPrescriptionForPrescriberResult)marshallerHelper.unsealWithSymmKey(prescriptionForPrescriberResponse.getSecuredGetPrescriptionResponse().getSecuredContent(), getSymmKey());
                checkStatus(prescriptionForPrescriberResult);
                // A result without prescription bytes is returned as it is, so callers can receive
                // a result whose prescription is null.
                if (prescriptionForPrescriberResult.getPrescription() != null)
                {
                    // The KGSS key is requested by the encryption key ID that the server returned,
                    // together with the encoded first system token. It is fetched again on every
                    // call, since nothing here stores it.
                    be.draratro.technicalconnector.service.kgss.domain.KeyResult keyFromKgss = getKeyFromKgss(prescriptionForPrescriberResult.getEncryptionKeyId(), ((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getSystemETK().get(0)).getEncoded());
                    // Reverses createPrescription's order by unsealing with the KGSS key first and
                    // then decompressing; the plain KMEHR bytes replace the sealed ones in the
                    // same result object.
                    byte[] prescription = be.business.connector.core.utils.IOUtils.decompress(unsealPrescriptionForUnknown(keyFromKgss, prescriptionForPrescriberResult.getPrescription()));
                    prescriptionForPrescriberResult.setPrescription(prescription);
                }
                return prescriptionForPrescriberResult;
            }
            catch (Exception exception)
            {
                Exception ex = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        // Revokes a prescription by RID, with a reason, using the sealed-request pattern: a param
        // with RID, reason and symmetric key is sealed for the first recipe token, sent, and its
        // reply unsealed and status-checked. Nothing is returned. A WebServiceException becomes an
        // IntegrationModuleException with the error.connection.prescriber label and, like every
        // other failure after the RID and session checks, ends in errorHandler.
        [LineNumberTable(new byte[]
        {
            159, 53, 130, 103, 203, 241, 69, 173, 103, 104,
            104, 178, 103, 102, 60, 134, 119, 108, 237, 69,
            110, 146, 133, 49, 141, 223, 18, 255, 28, 61,
            99, 102, 255, 20, 69, 6, 99, 136
        })]
        public virtual void revokePrescription(string rid, string reason)
        {
            be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            try
            {
                be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<java.lang.Object>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.RevokePrescriptionParam>.Value);
                java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
                be.recipe.services.prescriber.RevokePrescriptionParam revokePrescriptionParam = new be.recipe.services.prescriber.RevokePrescriptionParam();
                revokePrescriptionParam.setRid(rid);
                revokePrescriptionParam.setReason(reason);
                revokePrescriptionParam.setSymmKey(getSymmKey().getEncoded());
                be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest revokePrescriptionRequest = new be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionRequest();
                revokePrescriptionRequest.setSecuredRevokePrescriptionRequest(createSecuredContentType(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(revokePrescriptionParam))));
                revokePrescriptionRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                revokePrescriptionRequest.setIssueInstant(new org.joda.time.DateTime());
                revokePrescriptionRequest.setId(getId());
                try
                {
                    be.belvilio.draratro.recipe.protocol.v4.RevokePrescriptionResponse revokePrescription = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().revokePrescription(revokePrescriptionRequest);
                    be.business.connector.core.utils.MarshallerHelper marshallerHelper2 = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.RevokePrescriptionResult>.Value, (java.lang.Class)ClassLiteral<java.lang.Object>.Value);
                    be.recipe.services.prescriber.RevokePrescriptionResult revokePrescriptionResult = (be.recipe.services.prescriber.RevokePrescriptionResult)marshallerHelper2.unsealWithSymmKey(revokePrescription.getSecuredRevokePrescriptionResponse().getSecuredContent(), getSymmKey());
                    checkStatus(revokePrescriptionResult);
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), ex);
                }
            }
            catch (Exception exception)
            {
                Exception ex = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
            }
        }

        // Uses executorId as the hospital ID too, so the last fallback looks up hospital tokens
        // under the executor's own number.
        [LineNumberTable(new byte[]
        {
            159, 41, 130, 141
        })]
        public virtual void sendNotification(byte[] notificationText, string patientId, string executorId)
        {
            sendNotification(notificationText, patientId, executorId, executorId);
        }

        // Turns feedback on or off for one RID using the sealed-request pattern. The reply is
        // unsealed with a result marshaller and only its status is checked, and nothing is
        // returned. The RID and session checks throw outside the try block, while later failures
        // go to errorHandler.
        [LineNumberTable(new byte[]
        {
            159, 17, 65, 67, 103, 203, 209, 173, 103, 104,
            104, 146, 104, 103, 60, 134, 120, 109, 238, 69,
            111, 146, 133, 49, 141, 223, 18, 255, 28, 61,
            99, 102, 223, 20, 6, 99, 136
        })]
        public virtual void updateFeedbackFlag(string rid, bool feedbackAllowed)
        {
            int num = feedbackAllowed ? 1 : 0;
            be.business.connector.recipe.utils.RidValidator.validateRid(rid);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            try
            {
                be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<java.lang.Object>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagParam>.Value);
                java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
                be.recipe.services.prescriber.UpdateFeedbackFlagParam updateFeedbackFlagParam = new be.recipe.services.prescriber.UpdateFeedbackFlagParam();
                updateFeedbackFlagParam.setAllowFeedback(num != 0);
                updateFeedbackFlagParam.setRid(rid);
                updateFeedbackFlagParam.setSymmKey(getSymmKey().getEncoded());
                be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagRequest putFeedbackFlagRequest = new be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagRequest();
                putFeedbackFlagRequest.setSecuredPutFeedbackFlagRequest(createSecuredContentType(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(updateFeedbackFlagParam))));
                putFeedbackFlagRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                putFeedbackFlagRequest.setIssueInstant(new org.joda.time.DateTime());
                putFeedbackFlagRequest.setId(getId());
                try
                {
                    be.belvilio.draratro.recipe.protocol.v4.PutFeedbackFlagResponse putFeedbackFlag = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().putFeedbackFlag(putFeedbackFlagRequest);
                    be.business.connector.core.utils.MarshallerHelper marshallerHelper2 = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagResult>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.UpdateFeedbackFlagResult>.Value);
                    be.recipe.services.prescriber.UpdateFeedbackFlagResult updateFeedbackFlagResult = (be.recipe.services.prescriber.UpdateFeedbackFlagResult)marshallerHelper2.unsealWithSymmKey(putFeedbackFlag.getSecuredPutFeedbackFlagResponse().getSecuredContent(), getSymmKey());
                    checkStatus(updateFeedbackFlagResult);
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), ex);
                }
            }
            catch (Exception exception)
            {
                Exception ex = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
            }
        }

        // Lists feedback items, passing readFlag in the sealed param, and opens the content of
        // each item. The reply is unsealed with the same marshaller that built the request. Each
        // raw item is wrapped in the domain ListFeedbackItem, its content is unsealed and
        // decompressed, and the wrapper replaces the raw item at the same index. The list returned
        // is therefore the result's own list, now holding wrappers.
        [LineNumberTable(new byte[]
        {
            159, 6, 129, 67, 203, 241, 69, 173, 103, 104,
            178, 104, 103, 60, 134, 120, 109, 174, 164, 223,
            24, 255, 28, 61, 99, 102, 159, 20, 132, 49,
            141, 169, 138, 127, 34, 101, 114, 138, 107, 120,
            191, 19, 31, 38, 99, 159, 26, 237, 53, 255,
            23, 77, 132, 99, 136
        })]
        [Signature("(Z)Ljava/util/List<Lbe/recipe/services/prescriber/ListFeedbackItem;>;")]
        public virtual java.util.List listFeedback(bool readFlag)
        {
            int num = readFlag ? 1 : 0;
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            try
            {
                be.business.connector.core.utils.MarshallerHelper marshallerHelper = new be.business.connector.core.utils.MarshallerHelper((java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListFeedbacksResult>.Value, (java.lang.Class)ClassLiteral<be.recipe.services.prescriber.ListFeedbacksParam>.Value);
                java.util.List recipe_ETK = getEtkHelper().getRecipe_ETK();
                be.recipe.services.prescriber.ListFeedbacksParam listFeedbacksParam = new be.recipe.services.prescriber.ListFeedbacksParam();
                listFeedbacksParam.setReadFlag(num != 0);
                listFeedbacksParam.setSymmKey(getSymmKey().getEncoded());
                be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksRequest listFeedbacksRequest = new be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksRequest();
                listFeedbacksRequest.setSecuredListFeedbacksRequest(createSecuredContentType(sealRequest((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)recipe_ETK.get(0), marshallerHelper.toXMLByteArray(listFeedbacksParam))));
                listFeedbacksRequest.setProgramId(AbstractRecipeClient.programId(java.lang.Object.instancehelper_getClass(this).getSimpleName()));
                listFeedbacksRequest.setIssueInstant(new org.joda.time.DateTime());
                listFeedbacksRequest.setId(getId());
                be.belvilio.draratro.recipe.protocol.v4.ListFeedbacksResponse listFeedbacksResponse = null;
                try
                {
                    listFeedbacksResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().listFeedbacks(listFeedbacksRequest);
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.prescriber"), ex);
                }
                be.recipe.services.prescriber.ListFeedbacksResult listFeedbacksResult = (be.recipe.services.prescriber.ListFeedbacksResult)marshallerHelper.unsealWithSymmKey(listFeedbacksResponse.getSecuredListFeedbacksResponse().getSecuredContent(), getSymmKey());
                checkStatus(listFeedbacksResult);
                java.util.List feedbacks = listFeedbacksResult.getFeedbacks();
                // Example: three items where the second cannot be unsealed yield three wrappers.
                // The second carries the exception through setLinkedException and keeps the
                // content it was built with, and the loop goes on to the third.
                for (int i = 0; i < feedbacks.size(); i++)
                {
                    be.business.connector.recipe.prescriber.domain.ListFeedbackItem listFeedbackItem = new be.business.connector.recipe.prescriber.domain.ListFeedbackItem((be.recipe.services.prescriber.ListFeedbackItem)feedbacks.get(i));
                    byte[] array = listFeedbackItem.getContent();
                    try
                    {
                        array = unsealFeedback(array);
                        // A null from unsealFeedback stays null instead of being decompressed.
                        array = ((array != null) ? be.business.connector.core.utils.IOUtils.decompress(array) : array);
                        listFeedbackItem.setContent(array);
                    }
                    catch (Exception exception)
                    {
                        Exception ex = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                        listFeedbackItem.setLinkedException(ex);
                    }
                    feedbacks.set(i, listFeedbackItem);
                }
                return feedbacks;
            }
            catch (Exception exception)
            {
                Exception ex = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex);
                return null;
            }
        }

        // Loads the server's validation properties and XSD files, but runs its body only while
        // OnlineProperties reports not loaded; otherwise it returns null at once. The finally
        // block marks the properties loaded whatever happens, so later calls skip the body even
        // after a failed attempt. On success it returns the server result. When the server call or
        // the processing throws, the disk cache is read instead and the method returns null.
        [LineNumberTable(new byte[]
        {
            158, 246, 162, 107, 203, 99, 135, 103, 103, 105,
            104, 135, 105, 105, 109, 108, 117, 108, 148, 114,
            135, 114, 146, 104, 153, 127, 10, 119, 102, 169,
            109, 117, 98, 104, 136, 127, 10, 119, 102, 105,
            103, 137, 127, 10, 101, 127, 48, 159, 2, 159,
            4, 252, 58, 231, 71, 166, 109, 105, 102, 102,
            135, 255, 46, 74, 103, 56, 231, 54, 140, 163,
            255, 16, 69, 103, 49, 103, 234, 60, 99, 151,
            103, 42, 102, 134
        })]
        public virtual be.recipe.services.prescriber.ValidationPropertiesResult getData(be.recipe.services.prescriber.ValidationPropertiesParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            if (!be.business.connector.core.utils.OnlineProperties.isLoaded())
            {
                try
                {
                    try
                    {
                        be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesRequest validationProperties = getValidationProperties(param);
                        be.belvilio.draratro.recipe.protocol.v4.GetValidationPropertiesResponse validationProperties2 = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().getValidationProperties(validationProperties);
                        be.recipe.services.prescriber.ValidationPropertiesResult validationPropertiesResult = unsealValidationPropertiesResponse(validationProperties2);
                        checkStatus(validationPropertiesResult);
                        be.business.connector.core.utils.OnlineProperties onlineProperties = be.business.connector.core.utils.OnlinePropertiesHolder.getInstance();
                        be.recipe.services.prescriber.ValidationPropertiesResult.Properties properties = validationPropertiesResult.getProperties();
                        // The local version decides between refreshing from the server and reusing
                        // the disk cache. It comes from the version file or from the configured
                        // fallback.
                        string currentPropertiesVersion = readPropertiesVersionFromDisk();
                        // Example: a server version of null or "" clears the cache folder, and
                        // server "5" with local "4" clears it too. Server "5" with local "5"
                        // leaves it. When the local value is null, the second branch clears
                        // nothing.
                        if (validationPropertiesResult.getServerPropertiesVersion() == null || (validationPropertiesResult.getServerPropertiesVersion() != null && validationPropertiesResult.getServerPropertiesVersion().Equals("")))
                        {
                            deleteOnlineProperties();
                        }
                        else
                        {
                            if (validationPropertiesResult.getServerPropertiesVersion() != null && currentPropertiesVersion != null && !validationPropertiesResult.getServerPropertiesVersion().Equals(currentPropertiesVersion))
                            {
                                deleteOnlineProperties();
                            }
                        }
                        // Refresh path: it runs when the server version is not blank and differs
                        // from the local one. Example: server "5" with local "4" or null stores
                        // the new set and records 5, while server "5" with local "5" goes to
                        // readFromDisk. A version made only of spaces counts as blank, so it also
                        // ends in readFromDisk, after a clear if it differed from the local value.
                        if (org.apache.commons.lang.StringUtils.isNotBlank(validationPropertiesResult.getServerPropertiesVersion()) && !validationPropertiesResult.getServerPropertiesVersion().Equals(currentPropertiesVersion))
                        {
                            java.util.HashMap hashMap = new java.util.HashMap();
                            if (properties != null && org.apache.commons.collections.CollectionUtils.isNotEmpty(properties.getEntries()))
                            {
                                java.util.Iterator enumerator = properties.getEntries().iterator();
                                while (enumerator.hasNext())
                                {
                                    be.recipe.services.prescriber.ValidationPropertiesResult.Properties.Entry entry = (be.recipe.services.prescriber.ValidationPropertiesResult.Properties.Entry)enumerator.next();
                                    hashMap.put(entry.getKey(), entry.getValue());
                                }
                                // Server entries reach the holder only when the server sent any.
                                // The same hashMap then collects the XSD path entries before it is
                                // written to disk.
                                onlineProperties.setProperties(hashMap);
                            }
                            if (validationPropertiesResult.getXsdValidationFiles() != null && org.apache.commons.collections.CollectionUtils.isNotEmpty(validationPropertiesResult.getXsdValidationFiles().getEntries()))
                            {
                                be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles xsdValidationFiles = validationPropertiesResult.getXsdValidationFiles();
                                java.util.HashMap hashMap2 = new java.util.HashMap();
                                java.util.Iterator enumerator2 = xsdValidationFiles.getEntries().iterator();
                                while (enumerator2.hasNext())
                                {
                                    be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry entry2 = (be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry)enumerator2.next();
                                    hashMap2.put(entry2.getKey(), entry2.getValue());
                                }
                                onlineProperties.setXsdValidationFiles(hashMap2);
                                // setXsdSet(true) runs before storeXsdsOnDisk, whose failures are
                                // only logged, so the flag does not depend on the files being
                                // written.
                                be.business.connector.core.utils.OnlinePropertiesHolder.setXsdSet(true);
                                storeXsdsOnDisk(hashMap2);
                                java.util.Iterator enumerator3 = xsdValidationFiles.getEntries().iterator();
                                while (enumerator3.hasNext())
                                {
                                    be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry entry3 = (be.recipe.services.prescriber.ValidationPropertiesResult.XsdValidationFiles.Entry)enumerator3.next();
                                    string text = java.lang.String.instancehelper_split(entry3.getKey(), ":")[0];
                                    // Example: key "a_b:c.xsd" adds the property a.b with the
                                    // value online.xsd.path/a_b/c.xsd, the location where
                                    // storeXsdsOnDisk unzips that archive. Replace turns every
                                    // underscore in the folder part into a dot.
                                    hashMap.put(text.Replace("_", "."), getPropertyHandler().getProperty("online.xsd.path") + java.io.File.separator + java.lang.String.instancehelper_split(entry3.getKey(), ":")[0] + java.io.File.separator + java.lang.String.instancehelper_split(entry3.getKey(), ":")[1]);
                                }
                            }
                            // The version file is written before the properties file, and
                            // reloadProperties runs after both writes.
                            storePropertiesVersionToDisk(validationPropertiesResult.getServerPropertiesVersion());
                            storePropertiesOnDisk(hashMap);
                            be.business.connector.core.utils.OnlinePropertiesHolder.reloadProperties();
                        }
                        else
                        {
                            // The versions match, or the server sent a blank one, so the file
                            // written by an earlier refresh is loaded instead.
                            readFromDisk();
                        }
                        return validationPropertiesResult;
                    }
                    catch (Exception exception)
                    {
                        java.lang.Exception ex = ByteCodeHelper.MapException<java.lang.Exception>(exception, ByteCodeHelper.MapFlags.None);
                        if (ex == null)
                        {
                            throw;
                        }
                        // Any failure in the block above, including a server or unsealing error,
                        // falls back to the disk cache. The method then leaves the try and returns
                        // null.
                        readFromDisk();
                    }
                }
                catch (Exception exception)
                {
                    Exception throwable = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                    // Reached when a rethrow from the inner catch escapes. errorHandler handles
                    // it, and the finally block still marks the properties loaded.
                    be.business.connector.core.utils.Exceptionutils.errorHandler(throwable);
                }
                finally
                {
                    be.business.connector.core.utils.OnlineProperties.setLoaded(true);
                }
            }
            return null;
        }

        // Fetches a prescription's status by RID: RID check, then session check, then the sealed
        // request from getGetPrescriptionStatus, the service call, unsealing and the status check.
        // A WebServiceException is wrapped with the error.connection.executor label. Every failure
        // after the checks goes to errorHandler, and the method then returns null.
        [LineNumberTable(new byte[]
        {
            158, 178, 162, 108, 139, 99, 167, 103, 103, 105,
            104, 127, 67, 99, 159, 25, 99, 136
        })]
        public virtual be.recipe.services.prescriber.GetPrescriptionStatusResult getData(be.recipe.services.prescriber.GetPrescriptionStatusParam param)
        {
            be.business.connector.recipe.utils.RidValidator.validateRid(param.getRid());
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            try
            {
                be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusRequest getPrescriptionStatus = getGetPrescriptionStatus(param);
                try
                {
                    be.belvilio.draratro.recipe.protocol.v4.GetPrescriptionStatusResponse prescriptionStatus = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().getPrescriptionStatus(getPrescriptionStatus);
                    be.recipe.services.prescriber.GetPrescriptionStatusResult getPrescriptionStatusResult = unsealGetPrescriptionStatusResponse(prescriptionStatus);
                    checkStatus(getPrescriptionStatusResult);
                    return getPrescriptionStatusResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception exception)
            {
                Exception ex2 = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex2);
            }
            return null;
        }

        // Lists the RID history for the patient named in the param. The session is checked before
        // the patient ID, the reverse of the RID-based methods, and both checks throw outside the
        // try. Failures are handled as in the status lookup, with null after errorHandler.
        [LineNumberTable(new byte[]
        {
            158, 160, 66, 107, 140, 201, 109, 105, 104, 127,
            67, 99, 159, 25, 99, 136
        })]
        public virtual be.recipe.services.prescriber.ListRidsHistoryResult getData(be.recipe.services.prescriber.ListRidsHistoryParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
            try
            {
                be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryRequest listPrescriptionHistoryRequest = getListPrescriptionHistoryRequest(param);
                try
                {
                    be.belvilio.draratro.recipe.protocol.v4.ListRidsHistoryResponse value = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().listRidsHistory(listPrescriptionHistoryRequest);
                    be.recipe.services.prescriber.ListRidsHistoryResult listRidsHistoryResult = unsealListPrescriptionHistoryResponse(value);
                    checkStatus(listRidsHistoryResult);
                    return listRidsHistoryResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception exception)
            {
                Exception ex2 = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex2);
            }
            return null;
        }

        // Sets the vision of a prescription. The RID and visi are validated first, with visi
        // checked as in createPrescription, then the session. The request from putVisionRequest is
        // sent, and the unsealed PutVisionResult is status-checked and returned, or null is
        // returned after errorHandler.
        [LineNumberTable(new byte[]
        {
            158, 148, 98, 108, 109, 139, 169, 109, 105, 104,
            127, 67, 99, 159, 25, 99, 136
        })]
        public virtual be.recipe.services.prescriber.PutVisionResult putData(be.recipe.services.prescriber.PutVisionParam param)
        {
            be.business.connector.recipe.utils.RidValidator.validateRid(param.getRid());
            be.business.connector.projects.common.utils.ValidationUtils.validateVisi(param.getVision(), false);
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            try
            {
                be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberRequest putVisionForPrescriberRequest = putVisionRequest(param);
                try
                {
                    be.belvilio.draratro.recipe.protocol.v4.PutVisionForPrescriberResponse putVisionForPrescriberResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().putVisionForPrescriber(putVisionForPrescriberRequest);
                    be.recipe.services.prescriber.PutVisionResult putVisionResult = unsealPutVisionResponse(putVisionForPrescriberResponse);
                    checkStatus(putVisionResult);
                    return putVisionResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception exception)
            {
                Exception ex2 = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex2);
            }
            return null;
        }

        // Lists the open RIDs for the patient in the param. The session check and the patient-ID
        // check throw outside the try; later failures, including a wrapped WebServiceException, go
        // to errorHandler, followed by null.
        [LineNumberTable(new byte[]
        {
            158, 135, 162, 107, 140, 169, 109, 105, 104, 127,
            67, 99, 159, 25, 99, 136
        })]
        public virtual be.recipe.services.prescriber.ListOpenRidsResult getData(be.recipe.services.prescriber.ListOpenRidsParam param)
        {
            be.business.connector.common.ApplicationConfig.getInstance().assertValidSession();
            be.business.connector.projects.common.utils.ValidationUtils.validatePatientId(param.getPatientId());
            try
            {
                be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsRequest listOpenRids = getListOpenRids(param);
                try
                {
                    be.belvilio.draratro.recipe.protocol.v4.ListOpenRidsResponse listOpenRidsResponse = be.business.connector.recipe.prescriber.services.RecipePrescriberServiceV4Impl.getInstance().listOpenRids(listOpenRids);
                    be.recipe.services.prescriber.ListOpenRidsResult listOpenRidsResult = unsealListOpenRidsResponse(listOpenRidsResponse);
                    checkStatus(listOpenRidsResult);
                    return listOpenRidsResult;
                }
                catch (javax.xml.ws.WebServiceException ex)
                {
                    throw new be.business.connector.core.exceptions.IntegrationModuleException(be.business.connector.core.utils.I18nHelper.getLabel("error.connection.executor"), ex);
                }
            }
            catch (Exception exception)
            {
                Exception ex2 = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
                be.business.connector.core.utils.Exceptionutils.errorHandler(ex2);
            }
            return null;
        }

        // Lists prescriptions through prescriberClient and returns the partial result after the
        // use case built in the constructor has processed it. Unlike the other operations, it
        // checks no session here and sends no failure to errorHandler, so exceptions reach the
        // caller.
        [LineNumberTable(new byte[]
        {
            158, 122, 98, 142
        })]
        [Signature("(Lbe/recipe/api/prescriber/ListPrescriptions;)Lbe/recipe/api/prescriber/ListPrescriptions$PartialResult<Lbe/recipe/api/prescriber/ListPrescriptions$Response$PlainText;>;")]
        public override be.recipe.api.prescriber.ListPrescriptions.PartialResult list(be.recipe.api.prescriber.ListPrescriptions request)
        {
            // The client returns the entries encrypted, and this step decrypts them before they
            // reach the caller.
            be.recipe.api.prescriber.ListPrescriptions.PartialResult partialResult = prescriberClient.list(request);
            return decryptListPrescriptionsUseCase.execute(partialResult);
        }

        // Runs once for the type before its first use and sets the logger shared by all instances
        // and by the static unzip.
        [LineNumberTable(new byte[]
        {
            159, 114, 135, 102, 43
        })]
        static PrescriberIntegrationModuleV4Impl()
        {
            LOG = org.slf4j.LoggerFactory.getLogger((java.lang.Class)ClassLiteral<PrescriberIntegrationModuleV4Impl>.Value);
        }

        // Explicit implementation of GetPrescription.Command.get. It hands this instance and the
        // request to the interface's default implementation, so the result comes from there with
        // this module as the command.
        be.recipe.api.Prescription be.recipe.api.prescriber.GetPrescription.Command.get(be.recipe.api.prescriber.GetPrescription request)
        {
            return be.recipe.api.prescriber.GetPrescription.Command.__DefaultMethods.get(this, request);
        }
    }
}
