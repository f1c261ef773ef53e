/*
 * Connects a prescriber to the Recipe prescription service: it checks outgoing prescriptions and
 * their KMEHR content, seals request parameters for the Recipe service, hands out per-patient
 * symmetric keys, and turns error statuses into localised exceptions. The constructor builds a
 * chain of services: a routing service over the Recipe client, wrapped by a ciphering service that
 * uses the prescription content factory, wrapped by a prefetching service. The result is stored in
 * target, and get, list and update pass their requests through it. Seal operations take their
 * encryption token from the inherited ETK helper. setPersonalPassword must succeed before any
 * operation that needs the inherited dataUnsealer it sets.
 */
using System;
using IKVM.Runtime;
using be.business.connector.common;
using be.business.connector.common.draratro;
using be.business.connector.common.module;
using be.business.connector.core.domain;
using be.business.connector.core.draratro.services;
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.business.connector.recipe.prescriber.dto;
using be.business.connector.recipe.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.draratro.technicalconnector.session;
using be.recipe.api;
using be.recipe.api.crypto;
using be.recipe.api.prescriber;
using be.recipe.common;
using be.recipe.services.core;
using be.recipe.services.prescriber;
using java.io;
using java.util;
using java8.util.function;
using javax.xml.datatype;
using javax.xml.parsers;
using javax.xml.xpath;
using org.apache.commons.collections;
using org.apache.commons.lang3;
using org.slf4j;
using org.w3c.dom;
using org.xml.sax;
using ListPrescriptions = be.recipe.api.prescriber.ListPrescriptions;

namespace be.business.connector.recipe.prescriber
{
    public abstract class AbstractPrescriberIntegrationModule : AbstractIntegrationModule, ListPrescriptions.Command, PutVisionOtherPrescribers.Command, GetPrescription.Command
    {


        // Fields
        private static Logger LOG;
        /// <summary>
        /// Not read or written anywhere in the code shown here.
        /// </summary>
        private Map prescriptionCache;
        private KmehrHelper kmehrHelper;
        /// <summary>
        /// Maps a patient id to the KeyResult already issued for that patient, so getNewKey returns
        /// the same key on every call for that patient.
        /// </summary>
        protected internal Map keyCache;
        protected internal KgssService kgssService;
        /// <summary>
        /// Seals data, either with a symmetric key and key id or with an encryption token.
        /// </summary>
        private Crypto crypto;
        private DraratroCipher cipher;
        /// <summary>
        /// Refreshed from the properties once in the constructor, and then used to create a new
        /// symmetric key for each patient id that is not yet cached.
        /// </summary>
        private DraratroKeyRegistry keyRegistry;
        /// <summary>
        /// Built on the cipher and the key registry, and used by the ciphering layer of target.
        /// </summary>
        protected internal PrescriptionContent.Factory prescriptionContentFactory;

        // Properties
        public be.recipe.api.prescriber.PrescriptionService.Ciphering.Simplified target { private set; get; }

        /// <summary>
        /// The Recipe client, configured from the PropertyHandler instance in the constructor, and
        /// the innermost link of the target chain.
        /// </summary>
        protected internal RecipePrescriberClient prescriberClient { private set; get; }


        // Methods
        private static IntegrationModuleValidationException validationException(string label)
        {
            // Uses the same label for both arguments of the exception.
            return new IntegrationModuleValidationException(label, label);
        }

        /// <summary>
        /// Returns the 10 characters that start at offset 51 of the first message whose language is
        /// EN. If no message has that language, it throws IllegalStateException. An English message
        /// shorter than 61 characters makes Substring throw.
        /// </summary>
        private static string extractLastValidExpirationDate(List messages)
        {
            Iterator enumerator = messages.iterator();
            while (enumerator.hasNext())
            {
                LocalisedString localisedString = (LocalisedString)enumerator.next();
                if (localisedString.getLang().value().Equals("EN"))
                {
                    return localisedString.getValue().Substring(51, 10);
                }
            }

            string msg = "Expected to be able to extract the last valid expiration date from the english message!";
            throw new java.lang.IllegalStateException(msg);
        }

        /// <summary>
        /// Chooses a message for the error: first the message whose language matches the user
        /// locale, ignoring case, then the first message in the list, and finally the bare status
        /// code when the list is empty. Messages with a null language are skipped in the locale
        /// match.
        /// </summary>
        private string getLocalisedMsg(be.belvilio.draratro.commons.core.v1.StatusType status)
        {
            string userLocale = IntegrationModuleException.getUserLocale();
            Iterator enumerator = status.getMessages().iterator();
            while (enumerator.hasNext())
            {
                be.belvilio.draratro.commons.core.v1.LocalisedString localisedString = (be.belvilio.draratro.commons.core.v1.LocalisedString)enumerator.next();
                if (localisedString.getLang() != null && string.Equals(userLocale, localisedString.getLang().value(), StringComparison.OrdinalIgnoreCase))
                {
                    return localisedString.getValue();
                }
            }
            if (!status.getMessages().isEmpty())
            {
                return ((be.belvilio.draratro.commons.core.v1.LocalisedString)status.getMessages().get(0)).getValue();
            }
            return status.getCode();
        }

        /// <summary>
        /// Works the same way as the overload above, but on the Recipe core status type: it tries
        /// the user-locale match, then the first message, then the status code.
        /// </summary>
        private string getLocalisedMsg(be.recipe.services.core.StatusType status)
        {
            string userLocale = IntegrationModuleException.getUserLocale();
            Iterator enumerator = status.getMessages().iterator();
            while (enumerator.hasNext())
            {
                be.recipe.services.core.LocalisedString localisedString = (be.recipe.services.core.LocalisedString)enumerator.next();
                if (localisedString.getLang() != null && string.Equals(userLocale, localisedString.getLang().value(), StringComparison.OrdinalIgnoreCase))
                {
                    return localisedString.getValue();
                }
            }
            if (!status.getMessages().isEmpty())
            {
                return ((be.recipe.services.core.LocalisedString)status.getMessages().get(0)).getValue();
            }
            return status.getCode();
        }

        /// <summary>
        /// Reads the type from the SAML assertion of the current session. HOSPITAL maps to
        /// NIHII_HOSPITAL, and any other value, including null, maps to NIHII.
        /// </summary>
        private KgssIdentifierType getIdentifierType()
        {
            string type = STSHelper.getType(Session.getInstance().getSession().getSAMLToken().getAssertion());
            return (!"HOSPITAL".Equals(type)) ? KgssIdentifierType.NIHII : KgssIdentifierType.NIHII_HOSPITAL;
        }

        /// <summary>
        /// Marshals the data to XML as the given type, then seals the bytes with the first Recipe
        /// ETK from the helper. The getSealedData overloads below all delegate here.
        /// </summary>
        private byte[] sealForRecipe(object data, java.lang.Class type)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<object>.Value, type);
            be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken encryptionToken = (be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
            return sealRequest(encryptionToken, marshallerHelper.toXMLByteArray(data));
        }

        /// <summary>
        /// Ignores the KGSS service field and asks the key registry for a new key. It returns the
        /// secret and the key id rendered as a string. Subclasses may override this, and getNewKey
        /// caches whatever it returns.
        /// </summary>
        protected internal virtual KeyResult getNewKeyFromKgss(string patientId)
        {
            Message.Cipher.Key key = keyRegistry.create(patientId);
            return new KeyResult(key.secret(), key.id().ToString());
        }

        protected internal virtual KmehrHelper getKmehrHelper()
        {
            return kmehrHelper;
        }

        /// <summary>
        /// Parses the KMEHR bytes with namespace handling off, external general and parameter
        /// entities off, external DTD loading off and entity expansion off. It then reads the XPath
        /// expression from the expirationdate.xpath property. Only the first matching node is
        /// compared. Its text must equal the requested date exactly as a string, so a value written
        /// in a different format counts as a mismatch. A missing node adds its own error instead.
        /// Parse and XPath failures go to Exceptionutils.errorHandler and are not added to the
        /// errors list.
        /// </summary>
        private void validateExpirationDateFromKmehr(byte[] xmlDocument, List errors, string expirationDateFromRequest)
        {
            DocumentBuilderFactory documentBuilderFactory;
            DocumentBuilder documentBuilder;
            Document document;
            try
            {
                documentBuilderFactory = DocumentBuilderFactory.newInstance();
                documentBuilderFactory.setNamespaceAware(false);
                documentBuilderFactory.setFeature("http://xml.org/sax/features/external-general-entities", false);
                documentBuilderFactory.setFeature("http://xml.org/sax/features/external-parameter-entities", false);
                documentBuilderFactory.setFeature("http://apache.org/xml/features/nonvalidating/load-external-dtd", false);
                documentBuilderFactory.setExpandEntityReferences(false);
                documentBuilder = documentBuilderFactory.newDocumentBuilder();
                document = documentBuilder.parse(new ByteArrayInputStream(xmlDocument));
                PropertyHandler instance = PropertyHandler.getInstance();
                XPath xPath = XPathFactory.newInstance().newXPath();
                string property = instance.getProperty("expirationdate.xpath");
                NodeList nodeList = (NodeList)xPath.evaluate(property, document, XPathConstants.NODESET);
                if (nodeList.item(0) != null)
                {
                    string text = nodeList.item(0).getTextContent();
                    if (!text.Equals(expirationDateFromRequest))
                    {
                        errors.add(I18nHelper.getLabel("error.validation.expirationdate.different.message", new object[]
                        {
                            expirationDateFromRequest,
                            text
                        }));
                    }
                }
                else
                {
                    errors.add(I18nHelper.getLabel("error.validation.expirationdate.kmehr"));
                }
            }
            catch (XPathExpressionException xpathExpressionException)
            {
                Exceptionutils.errorHandler(xpathExpressionException);
            }
            catch (ParserConfigurationException parserConfigurationException)
            {
                Exceptionutils.errorHandler(parserConfigurationException);
            }
            catch (SAXException saxException)
            {
                Exceptionutils.errorHandler(saxException);
            }
            catch (IOException ioException)
            {
                Exceptionutils.errorHandler(ioException);
            }
        }

        /// <summary>
        /// Casts the result of the chain to the plain-text prescription. The explicit
        /// GetPrescription.Command implementation at the end of the class forwards here.
        /// </summary>
        public virtual Prescription.PlainText @get(GetPrescription request)
        {
            return (Prescription.PlainText)target.get(request);
        }

        public virtual ListPrescriptions.PartialResult list(ListPrescriptions request)
        {
            return target.list(request);
        }

        /// <summary>
        /// The PropertyHandler instance configures both the key registry and the client. The
        /// registry is refreshed before the content factory is built on it. LOG is already set
        /// here, because the static constructor runs before any instance constructor. A
        /// DatatypeConfigurationException is rethrown wrapped in an unchecked RuntimeException, so
        /// constructing the module fails.
        /// </summary>
        public AbstractPrescriberIntegrationModule()
        {
            prescriptionCache = new HashMap();
            kmehrHelper = new KmehrHelper();
            keyCache = new HashMap();
            kgssService = KgssServiceImpl.getInstance();
            try
            {
                PropertyHandler instance = PropertyHandler.getInstance();
                cipher = new DraratroCipher();
                keyRegistry = new DraratroKeyRegistry();
                crypto = new Crypto();
                keyRegistry.refresh(instance);
                prescriptionContentFactory = new PrescriptionContent.Factory(new Message.Factory(cipher, new JAXBTimestampingContext()), keyRegistry);
                prescriberClient = new RecipePrescriberClient(instance);
                target = new PrefetchingPrescriptionService(new CipheringPrescriptionService(new RoutingPrescriptionService(prescriberClient, null, null), prescriptionContentFactory));
                AbstractPrescriberIntegrationModule.LOG.info("*************** Prescriber System module init correctly *******************");
            }
            catch (DatatypeConfigurationException ex)
            {
                throw new java.lang.RuntimeException(ex);
            }
        }

        /// <summary>
        /// Returns silently when the status code equals either success-code constant. Otherwise it
        /// logs the code and throws an IntegrationModuleException that carries the localised
        /// message.
        /// </summary>
        public virtual void checkStatus(be.belvilio.draratro.commons.protocol.v1.ResponseType response)
        {
            if (DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) || DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode()))
            {
                return;
            }
            AbstractPrescriberIntegrationModule.LOG.error("Error Status received : " + response.getStatus().getCode());
            string localisedMsg = getLocalisedMsg(response.getStatus());
            throw new IntegrationModuleException(localisedMsg);
        }

        public virtual void checkStatus(be.recipe.services.core.ResponseType response)
        {
            if (DRARATRO_SUCCESS_CODE_100.Equals(response.getStatus().getCode()) || DRARATRO_SUCCESS_CODE_200.Equals(response.getStatus().getCode()))
            {
                return;
            }
            AbstractPrescriberIntegrationModule.LOG.error("Error Status received : " + response.getStatus().getCode());
            // When the status carries a message code, MessageCodeConsumer may throw a more
            // specific validation exception for the two expiration-date codes before the generic
            // exception below is built. Other codes fall through to that generic exception.
            java8.util.Optional.ofNullable(response.getStatus().getMessageCode()).ifPresent(new AbstractPrescriberIntegrationModule.MessageCodeConsumer(response));
            string localisedMsg = getLocalisedMsg(response.getStatus());
            // Unlike the overload above, this attaches the whole response to the exception.
            throw new IntegrationModuleException(localisedMsg, response);
        }

        protected internal virtual be.belvilio.draratro.commons.core.v1.IdentifierType createIdentifierType(string id, string type)
        {
            be.belvilio.draratro.commons.core.v1.IdentifierType identifierType = new be.belvilio.draratro.commons.core.v1.IdentifierType();
            identifierType.setId(id);
            identifierType.setType(type);
            return identifierType;
        }

        /// <summary>
        /// The session check runs outside the try, so its failures are not wrapped. The personal
        /// key is unlocked with the NISS from the SAML assertion, or with the NIHII when the NISS
        /// is blank. The resulting unsealer is then stored in the inherited dataUnsealer.
        /// Decryption is then checked against the first ETK for the caller's identifier type. Any
        /// exception inside the try, including a wrong password, is rethrown wrapped in
        /// IntegrationModuleException.
        /// </summary>
        public virtual void setPersonalPassword(string personalPassword)
        {
            SessionItem sessionItem = Session.getInstance().getSession();
            SessionValidator.assertValidSession(sessionItem);
            try
            {
                string niss = STSHelper.getNiss(sessionItem.getSAMLToken().getAssertion());
                string nihii = STSHelper.getNihii(sessionItem.getSAMLToken().getAssertion());
                EncryptionUtils instance = EncryptionUtils.getInstance();
                instance.unlockPersonalKey((!StringUtils.isNotBlank(niss)) ? nihii : niss, personalPassword);
                dataUnsealer = instance.initUnsealing();
                List etks = getEtkHelper().getEtks(getIdentifierType(), StandaloneRequestorProvider.getRequestorIdInformation());
                instance.verifyDecryption((be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken)etks.get(0));
            }
            catch (Exception ex)
            {
                throw new IntegrationModuleException(ex);
            }
        }

        protected internal virtual byte[] getSealedData(ValidationPropertiesParam validationPropertiesParam)
        {
            return sealForRecipe(validationPropertiesParam, ClassLiteral<ValidationPropertiesParam>.Value);
        }

        /// <summary>
        /// Asks for a key only on a cache miss. For example, two calls with the same patient id
        /// return the same KeyResult instance, and only the first call reaches getNewKeyFromKgss.
        /// </summary>
        public virtual KeyResult getNewKey(string patientId)
        {
            if (keyCache.containsKey(patientId))
            {
                return (KeyResult)keyCache.get(patientId);
            }
            KeyResult result2 = getNewKeyFromKgss(patientId);
            keyCache.put(patientId, result2);
            return result2;
        }

        /// <summary>
        /// Seals the message symmetrically with the key's secret and id, as obtained from
        /// getNewKey.
        /// </summary>
        public virtual byte[] sealPrescriptionForUnknown(KeyResult key, byte[] messageToProtect)
        {
            return crypto.seal(messageToProtect, key.getSecretKey(), key.getKeyId());
        }

        /// <summary>
        /// Delegates to the inherited unsealNotiffeed.
        /// </summary>
        protected internal virtual byte[] unsealFeedback(byte[] message)
        {
            return unsealNotiffeed(message);
        }

        protected internal virtual byte[] sealNotification(be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken paramEncryptionToken, byte[] paramArrayOfByte)
        {
            return crypto.seal(paramEncryptionToken, paramArrayOfByte);
        }

        private byte[] marshall(object data, java.lang.Class type)
        {
            MarshallerHelper marshallerHelper = new MarshallerHelper(ClassLiteral<object>.Value, type);
            return marshallerHelper.toXMLByteArray(data);
        }

        protected internal virtual byte[] getSealedData(ListRidsHistoryParam listRidHistoryParam)
        {
            return sealForRecipe(listRidHistoryParam, ClassLiteral<ListRidsHistoryParam>.Value);
        }

        protected internal virtual byte[] getSealedData(GetPrescriptionStatusParam request)
        {
            return sealForRecipe(request, ClassLiteral<GetPrescriptionStatusParam>.Value);
        }

        protected internal virtual byte[] getSealedData(PutVisionParam putVisionParam)
        {
            return sealForRecipe(putVisionParam, ClassLiteral<PutVisionParam>.Value);
        }

        protected internal virtual byte[] getSealedData(ListOpenRidsParam listOpenRidsParam)
        {
            return sealForRecipe(listOpenRidsParam, ClassLiteral<ListOpenRidsParam>.Value);
        }

        /// <summary>
        /// Runs three checks in order. A null or empty list becomes the list-empty error, whatever
        /// exception the check itself threw. More than 30 items is rejected. Each sequence number
        /// is recorded as it is seen, so sequence numbers 1, 2, 1 fail on the third item with the
        /// duplicate error.
        /// </summary>
        protected internal virtual void validateCreatePrescriptionDTOs(List dtos)
        {
            try
            {
                Validate.notNull(dtos);
                Validate.notEmpty(dtos);
            }
            catch (Exception)
            {
                string label = I18nHelper.getLabel("error.validation.list.empty.or.null");
                throw new IntegrationModuleException(label);
            }
            if (dtos.size() > 30)
            {
                string label = I18nHelper.getLabel("error.validation.too.many.items");
                throw new IntegrationModuleException(label);
            }
            ArrayList arrayList = new ArrayList();
            Iterator enumerator = dtos.iterator();
            while (enumerator.hasNext())
            {
                CreatePrescriptionDTO createPrescriptionDTO = (CreatePrescriptionDTO)enumerator.next();
                if (arrayList.contains(java.lang.Integer.valueOf(createPrescriptionDTO.getSequenceNumber())))
                {
                    string label2 = I18nHelper.getLabel("error.validation.duplicate.sequencenumbers");
                    throw new IntegrationModuleException(label2);
                }
                arrayList.add(java.lang.Integer.valueOf(createPrescriptionDTO.getSequenceNumber()));
            }
        }

        /// <summary>
        /// Collects errors from two sources before deciding: validation errors from the KMEHR
        /// helper and the expiration-date check. Other exceptions from the helper are not caught
        /// and propagate. Only when the combined list is non-empty does it log each error and throw
        /// one validation exception that carries the full list.
        /// </summary>
        public virtual void validateKmehr(byte[] prescription, string prescriptionType, string expirationDateFromRequest)
        {
            ArrayList arrayList = new ArrayList();
            try
            {
                getKmehrHelper().assertValidKmehrPrescription(prescription, prescriptionType);
            }
            catch (IntegrationModuleValidationException ex)
            {
                arrayList.addAll(ex.getValidationErrors());
            }
            validateExpirationDateFromKmehr(prescription, arrayList, expirationDateFromRequest);
            if (CollectionUtils.isNotEmpty(arrayList))
            {
                AbstractPrescriberIntegrationModule.LOG.info("******************************************************");
                Iterator enumerator = arrayList.iterator();
                while (enumerator.hasNext())
                {
                    string text = (string)enumerator.next();
                    AbstractPrescriberIntegrationModule.LOG.info("Errors found in the kmehr:" + text);
                }
                AbstractPrescriberIntegrationModule.LOG.info("******************************************************");
                string label = I18nHelper.getLabel("error.xml.invalid");
                ArrayList validationErrors = arrayList;
                throw new IntegrationModuleValidationException(label, validationErrors);
            }
        }

        public virtual be.belvilio.draratro.recipe.core.v4.SecuredContentType createSecuredContentType(byte[] content)
        {
            be.belvilio.draratro.recipe.core.v4.SecuredContentType securedContentType = new be.belvilio.draratro.recipe.core.v4.SecuredContentType();
            securedContentType.setSecuredContent(content);
            return securedContentType;
        }

        /// <summary>
        /// Passes the request straight to the target chain.
        /// </summary>
        public virtual void update(PutVisionOtherPrescribers request)
        {
            target.update(request);
        }

        /// <summary>
        /// Sets LOG once per type, before any instance exists.
        /// </summary>
        static AbstractPrescriberIntegrationModule()
        {
            LOG = LoggerFactory.getLogger(ClassLiteral<AbstractPrescriberIntegrationModule>.Value);
        }


        // Explicit Interface Methods
        Prescription GetPrescription.Command.get(GetPrescription request)
        {
            return @get(request);
        }



        // Nested Types
        internal class MessageCodeConsumer : object, Consumer
        {


            // Fields
            internal ResponseType response;


            // Constructors
            internal MessageCodeConsumer(ResponseType response)
            {
                this.response = response;
            }


            // Methods
            public virtual void accept(string code)
            {
                // Builds the label with the last valid expiration date, taken from the English
                // status message.
                if ("error.validation.expirationdate2".Equals(code))
                {
                    throw AbstractPrescriberIntegrationModule.validationException(I18nHelper.getLabel(code, new object[]
                    {
                        AbstractPrescriberIntegrationModule.extractLastValidExpirationDate(response.getStatus().getMessages())
                    }));
                }
                // This code has no parameters, so only the label is used. Codes other than these
                // two return normally.
                if ("error.validation.expirationdate3".Equals(code))
                {
                    throw AbstractPrescriberIntegrationModule.validationException(I18nHelper.getLabel(code));
                }
            }

            /// <summary>
            /// The untyped entry point of Consumer, used by ifPresent. It casts to string, so a
            /// non-string value fails the cast.
            /// </summary>
            public virtual void accept(object obj)
            {
                accept((string)obj);
            }
        }
    }
}
