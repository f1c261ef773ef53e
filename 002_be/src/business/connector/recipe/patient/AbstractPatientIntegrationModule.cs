/*
 * Shared request and response helpers for patient-side prescription modules. On the request side,
 * a parameter object gets the encoded symmetric key from getSymmKey where needed. It is then
 * marshalled to XML and sealed with the first recipe encryption token. On the response side,
 * sealed bytes are opened with that symmetric key and the status code is checked against two
 * success constants. The prescription key is then fetched by its encryptionKeyId, and the
 * prescription is decrypted and decompressed. A non-success status becomes an
 * IntegrationModuleException carrying a message picked for the user's locale, and the abstract
 * service operations are left to concrete subclasses.
 */
namespace be.business.connector.recipe.patient
{
	using System;
	using IKVM.Attributes;

	using org.slf4j;

	using KeyResult = be.draratro.technicalconnector.service.kgss.domain.KeyResult;

	using ExceptionUtils = be.business.connector.core.utils.Exceptionutils;
	using IOUtils = be.business.connector.core.utils.IOUtils;
	using MarshallerHelper = be.business.connector.core.utils.MarshallerHelper;
	using IntegrationModuleException = be.business.connector.core.exceptions.IntegrationModuleException;
	using KgssIdentifierType = be.business.connector.core.domain.KgssIdentifierType;
	using StandaloneRequestorProvider = be.business.connector.common.StandaloneRequestorProvider;
	using PatientDecryptionUtils = be.business.connector.recipe.patient.utils.PatientDecryptionUtils;

	using EncryptionToken = be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken;

	using StatusType = be.belvilio.draratro.commons.core.v1.StatusType;
	using LocalisedString = be.belvilio.draratro.commons.core.v1.LocalisedString;
	using SecuredContentType = be.belvilio.draratro.recipe.core.v4.SecuredContentType;

	using ResponseType = be.recipe.services.core.ResponseType;
	using RecipeStatusType = be.recipe.services.core.StatusType;
	using RecipeLocalisedString = be.recipe.services.core.LocalisedString;

	using GetPrescriptionForPatientResult = be.recipe.services.patient.GetPrescriptionForPatientResult;
	using GetPrescriptionForPatientResultSealed = be.recipe.services.patient.GetPrescriptionForPatientResultSealed;
	using GetPrescriptionForPatientParam = be.recipe.services.patient.GetPrescriptionForPatientParam;
	using RevokePrescriptionParam = be.recipe.services.patient.RevokePrescriptionParam;
	using ListPatientPrescriptionsParam = be.recipe.services.patient.ListPatientPrescriptionsParam;

	using Object = java.lang.Object;

    /// <summary>
	/// This implementation of <seealso cref="PatientIntegrationModuleV4"/> defines the shared methods of the patient integration modules.
	/// </summary>
	[ImplementsAttribute(new string[] { "be.business.connector.recipe.patient.PatientIntegrationModuleV4" })]
	public abstract class AbstractPatientIntegrationModule : be.business.connector.common.module.AbstractIntegrationModule, PatientIntegrationModuleV4
	{
	    // Assigned once in the static constructor and used only to log rejected status codes
	    // before throwing.
	    [ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Static | IKVM.Attributes.Modifiers.Final)]
		private static Logger LOG;
	    // Built in the instance constructor and used only by
	    // decryptListPatientPrescriptionsResult.
	    [ModifiersAttribute(IKVM.Attributes.Modifiers.Private | IKVM.Attributes.Modifiers.Final)]
		private PatientDecryptionUtils utils;

        // A null response or a null status passes without error. Otherwise the code must equal
        // DRARATRO_SUCCESS_CODE_100 or DRARATRO_SUCCESS_CODE_200; any other code is logged and
        // thrown with the localised message and the response attached to the exception.
        [LineNumberTable(new byte[] { 159, 98, 162, 104, 113, 123, 117, 127, 16, 153 })]
        protected internal virtual void checkStatus(ResponseType response)
        {
            if (response != null && response.getStatus() != null && !java.lang.String.instancehelper_equals(DRARATRO_SUCCESS_CODE_100, response.getStatus().getCode()) && !java.lang.String.instancehelper_equals(DRARATRO_SUCCESS_CODE_200, response.getStatus().getCode()))
            {
                LOG.error(new java.lang.StringBuilder().append("Error Status received : ").append(response.getStatus().getCode()).toString());
                throw new IntegrationModuleException(getLocalisedMsg(response.getStatus()), response);
            }
        }

        // Replaces the result's encrypted prescription with plain bytes in place. The key is
        // requested with the result's encryptionKeyId and the encoded first system ETK, and the
        // payload is decrypted with that key.
        [ThrowsAttribute(new string[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] { 159, 126, 162, 131, 63, 2, 135, 100, 113, 106 })]
        private void unsealPrescriptionBytes(GetPrescriptionForPatientResult result)
        {
            var keyResult = getKeyFromKgss(result.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getSystemETK().get(0)).getEncoded());
            // Decompression must follow unsealing, because the sealed payload holds compressed
            // bytes.
            var uncrompressed = IOUtils.decompress(unsealPrescriptionForUnknown(keyResult, result.getPrescription()));
            result.setPrescription(uncrompressed);
        }

        // Marshals data to XML with a MarshallerHelper typed for the given class, then seals the
        // bytes with the first recipe ETK, so only the holder of that token can read them.
        [LineNumberTable(new byte[] { 159, 110, 130, 109, 120 })]
        [SignatureAttribute("<T:Ljava/lang/Object;>(TT;Ljava/lang/Class<TT;>;)[B")]
        protected internal virtual byte[] sealForRecipe(object data, java.lang.Class type)
        {
            var marshaller = new MarshallerHelper(typeof(Object), type);
            var token = (EncryptionToken)getEtkHelper().getRecipe_ETK().get(0);
            return sealRequest(token, marshaller.toXMLByteArray(data));
        }

        // Builds a revoke request carrying the rid, the reason and the encoded key from
        // getSymmKey, which is the same call the unseal helpers use to open responses, then seals
        // it for recipe.
        [LineNumberTable(new byte[] { 159, 84, 130, 103, 104, 104, 114 })]
        protected internal virtual byte[] getSealedRevokePrescriptionParam(string rid, string reason)
        {
            var request = new RevokePrescriptionParam();
            request.setRid(rid);
            request.setReason(reason);
            request.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(request, typeof(RevokePrescriptionParam));
        }

        // Unlike the other overload, this reads response.getStatus() directly, so both the
        // response and its status must be non-null. A failing code throws without attaching the
        // response.
        [LineNumberTable(new byte[] { 159, 101, 130, 127, 2, 117, 127, 16, 152 })]
        protected internal virtual void checkStatus(be.belvilio.draratro.commons.protocol.v1.ResponseType response)
        {
            if (!java.lang.String.instancehelper_equals(DRARATRO_SUCCESS_CODE_100, response.getStatus().getCode()) && !java.lang.String.instancehelper_equals(DRARATRO_SUCCESS_CODE_200, response.getStatus().getCode()))
            {
                LOG.error(new java.lang.StringBuilder().append("Error Status received : ").append(response.getStatus().getCode()).toString());
                throw new IntegrationModuleException(getLocalisedMsg(response.getStatus()));
            }
        }

        // Produces plain XML bytes only; unlike sealForRecipe, no encryption is applied.
        [LineNumberTable(new byte[] { 159, 106, 66, 109 })]
        [SignatureAttribute("<T:Ljava/lang/Object;>(TT;Ljava/lang/Class<TT;>;)[B")]
        protected internal virtual byte[] marshall(object data, java.lang.Class type)
        {
            var marshaller = new MarshallerHelper(typeof(Object), type);
            return marshaller.toXMLByteArray(data);
        }

        // Wraps the bytes unchanged; whoever calls this decides whether they are already sealed.
        [LineNumberTable(new byte[] { 159, 104, 162, 103, 104 })]
        protected internal virtual SecuredContentType createSecuredContentType(byte[] content)
        {
            var securedContent = new SecuredContentType();
            securedContent.setSecuredContent(content);
            return securedContent;
        }

        // The steps run in a set order: unseal the envelope with the symmetric key, check the
        // status, then decrypt the prescription. Checking first means an error response throws
        // before any key lookup or decryption is tried.
        [ThrowsAttribute(new string[] { "java.io.IOException" })]
        [LineNumberTable(new byte[] { 159, 130, 130, 145, 100, 113, 104, 104 })]
        protected internal virtual GetPrescriptionForPatientResult unsealPrescription(byte[] result)
        {
            var marshaller = new MarshallerHelper(typeof(GetPrescriptionForPatientResult), typeof(Object));
            var response = (GetPrescriptionForPatientResult)marshaller.unsealWithSymmKey(result, getSymmKey());
            checkStatus(response);
            unsealPrescriptionBytes(response);
            return response;
        }

        // Handles the sealed result variant. The key lookup uses the first ETK registered for the
        // caller's own SSIN from StandaloneRequestorProvider, not the system ETK. No status check
        // is made here, and the returned result has only its prescription set.
        [LineNumberTable(new byte[] { 159, 121, 66, 177, 135, 135, 100, 113, 131, 103, 108, 103, 107, 230, 59, 232, 70, 103, 136, 104,106 })]
        protected internal virtual GetPrescriptionForPatientResult createGetPrescriptionForPatientResult(byte[] sealedExecutorResponse)
        {
            var marshaller = new MarshallerHelper(typeof(GetPrescriptionForPatientResultSealed), typeof(Object));
            var input = (GetPrescriptionForPatientResultSealed)marshaller.unsealWithSymmKey(sealedExecutorResponse, getSymmKey());
            var ownRequestorId = StandaloneRequestorProvider.getRequestorIdInformation();
            var ownRequestorType = StandaloneRequestorProvider.getRequestorTypeInformation();
            // The requestor id is used as an SSIN identifier to find the ETK whose encoding goes
            // with the key request.
            var keyResult = getKeyFromKgss(input.getEncryptionKeyId(), ((EncryptionToken)getEtkHelper().getEtks(KgssIdentifierType.SSIN, ownRequestorId).get(0)).getEncoded());
            byte[] prescription = unsealWithSymKey(input, keyResult, ownRequestorId, ownRequestorType);
            GetPrescriptionForPatientResult result = new GetPrescriptionForPatientResult();
            result.setPrescription(prescription);
            return result;
        }

        // Same pattern as the revoke request: the rid plus the encoded symmetric key, sealed for
        // recipe.
        [LineNumberTable(new byte[] { 159, 114, 162, 103, 104, 114 })]
        public virtual byte[] getSealedGetPrescriptionForPatientParam(string rid)
        {
            var getPrescriptionForPatientParam = new GetPrescriptionForPatientParam();
            getPrescriptionForPatientParam.setRid(rid);
            getPrescriptionForPatientParam.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(getPrescriptionForPatientParam, typeof(GetPrescriptionForPatientParam));
        }

        // The vision and reservation overloads seal the object as given and add no symmetric key.
        [LineNumberTable(248)]
        protected internal virtual byte[] getSealedData(domain.GetVisionParam getVisionParam)
        {
            return sealForRecipe(getVisionParam, typeof(domain.GetVisionParam));
        }

        protected internal virtual byte[] getSealedData(domain.PutReservationParam putReservationParam)
        {
            return sealForRecipe(putReservationParam, typeof(domain.PutReservationParam));
        }

        protected internal virtual byte[] getSealedData(domain.PutVisionParam putVisionParam)
        {
            return sealForRecipe(putVisionParam, typeof(domain.PutVisionParam));
        }

        // Mutates the caller's request by setting its symmetric key before sealing.
        [LineNumberTable(new byte[] { 159, 74, 66, 114 })]
        protected internal virtual byte[] getSealedData(be.recipe.services.patient.ListPatientPrescriptionsParam request)
        {
            request.setSymmKey(getSymmKey().getEncoded());
            return sealForRecipe(request, typeof(ListPatientPrescriptionsParam));
        }

        // Any exception goes to ExceptionUtils.errorHandler under the error.data.uncompression
        // key. If that handler returns instead of throwing, the caller receives null.
        [LineNumberTable(new byte[] { 159, 73, 162, 127, 39, 98, 140 })]
        public virtual be.recipe.services.patient.ListPatientPrescriptionsResult decryptListPatientPrescriptionsResult(be.recipe.services.patient.ListPatientPrescriptionsResult listPatientPrescriptionsResult)
        {
            try
            {
                return utils.decryptPrescriptions(listPatientPrescriptionsResult);
            }
            catch (Exception e)
            {
                ExceptionUtils.errorHandler(e, "error.data.uncompression");
                return null;
            }
        }

        // Service operations that each concrete patient module must supply; the helpers above are
        // meant to be combined inside them.
        public abstract be.recipe.services.patient.GetVisionResult getData(be.recipe.services.patient.GetVisionParam p0);

        public abstract be.recipe.services.patient.PutVisionResult putData(be.recipe.services.patient.PutVisionParam p0);

        public abstract be.recipe.services.patient.CreateReservationResult putData(be.recipe.services.patient.CreateReservationParam p0);

        public abstract be.recipe.services.patient.GetPrescriptionStatusResult getData(be.recipe.services.patient.GetPrescriptionStatusParam p0);

        public abstract be.recipe.services.patient.ListOpenRidsResult getData(be.recipe.services.patient.ListOpenRidsParam p0);

        public abstract be.recipe.services.patient.ListPatientPrescriptionsResult listOpenPrescriptions(be.recipe.services.patient.ListPatientPrescriptionsParam p0);

        public abstract be.recipe.services.patient.GetPrescriptionForPatientResult getPrescription(string p0);

        public abstract void revokePrescription(string p0, string p1);

        // Creates the class-wide logger once, before any instance exists.
        static AbstractPatientIntegrationModule()
        {
            var logger = LoggerFactory.getLogger(typeof(AbstractPatientIntegrationModule));
            LOG = logger;
        }

        // Picks a message in three steps. First it looks for a message whose language matches the
        // user locale, ignoring case. If none matches it takes the first message, and if there are
        // no messages it falls back to the status code. For example, with locale fr and messages
        // (nl "A", fr "B"), it returns "B"; with locale de it returns "A". Messages with a null
        // language never match but can still be the fallback.
        [LineNumberTable(new byte[] { 159, 94, 162, 103, 127, 5, 127, 3, 138, 102, 114, 154 })]
        private string getLocalisedMsg(StatusType status)
        {
            string lang = IntegrationModuleException.getUserLocale();

            java.util.Iterator iterator = status.getMessages().iterator();
            while (iterator.hasNext())
            {
                LocalisedString str = (LocalisedString)iterator.next();
                if (str.getLang() != null && java.lang.String.instancehelper_equalsIgnoreCase(lang, str.getLang().value()))
                {
                    return str.getValue();
                }
            }
            if (status.getMessages().size() > 0)
            {
                return ((LocalisedString)status.getMessages().get(0)).getValue();
            }
            return status.getCode();
        }

        // Same selection rules as the other getLocalisedMsg, applied to the recipe status and
        // message types.
        [LineNumberTable(new byte[] { 159, 89, 130, 103, 127, 5, 127, 3, 138, 102, 114, 154 })]
        private string getLocalisedMsg(RecipeStatusType status)
        {
            string lang = IntegrationModuleException.getUserLocale();

            java.util.Iterator iterator = status.getMessages().iterator();
            while (iterator.hasNext())
            {
                RecipeLocalisedString message = (RecipeLocalisedString)iterator.next();
                if (message.getLang() != null && java.lang.String.instancehelper_equalsIgnoreCase(lang, message.getLang().value()))
                {
                    return message.getValue();
                }
            }

            if (status.getMessages().size() > 0)
            {
                return ((RecipeLocalisedString)status.getMessages().get(0)).getValue();
            }

            return status.getCode();
        }

        // The decryption helper is built from the property handler and encryption utilities
        // obtained through the base class, so those must be usable during construction.
        [LineNumberTable(new byte[] { 159, 133, 98, 105, 125 })]
        public AbstractPatientIntegrationModule()
        {
            this.utils = new PatientDecryptionUtils(getPropertyHandler(), getEncryptionUtils());
        }
    }
}
