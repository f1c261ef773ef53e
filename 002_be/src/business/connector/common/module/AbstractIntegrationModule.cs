using System.Xml;
using be.belvilio.draratro.etee.crypto.decrypt;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.business.connector.common;
using be.business.connector.core.draratro.services;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using IKVM.Runtime;
using javax.crypto;
using org.slf4j;

namespace be.business.connector.common.module
{
	/// <summary>
	/// Shared base of the executor, patient and prescriber modules: the configuration, the
	/// symmetric key the service encrypts its answers with, the encryption token lookups, sealing
	/// for a token, unsealing with the own keys or a key service key, and the key service calls.
	/// Needs ApplicationConfig to be initialised; no session is needed to construct it.
	/// </summary>
	public abstract class AbstractIntegrationModule : java.lang.Object
	{
		/// <summary>
		/// Status codes of a successful answer.
		/// </summary>
		public const string DRARATRO_SUCCESS_CODE_100 = "100";

		public const string DRARATRO_SUCCESS_CODE_200 = "200";

		private static Logger LOG;

		private PropertyHandler propertyHandler;

		private EncryptionUtils encryptionUtils;

		private ETKHelper etkHelper;

		private SecretKey symmKey;

		private DataSealer dataSealer;

		/// <summary>
		/// Unseals with the own keys; built on first use, and replaced when a personal key is
		/// unlocked.
		/// </summary>
		protected internal DataUnsealer dataUnsealer;

		public AbstractIntegrationModule()
		{
			ApplicationConfig.getInstance().assertInitialized();
			propertyHandler = PropertyHandler.getInstance();
			encryptionUtils = EncryptionUtils.getInstance();
			etkHelper = new ETKHelper(propertyHandler, encryptionUtils);
			// One key for the life of the module; each request carries it.
			symmKey = encryptionUtils.generateSecretKey();
		}

		public virtual SecretKey getSymmKey()
		{
			return symmKey;
		}

		public virtual ETKHelper getEtkHelper()
		{
			return etkHelper;
		}

		public virtual PropertyHandler getPropertyHandler()
		{
			return propertyHandler;
		}

		public virtual EncryptionUtils getEncryptionUtils()
		{
			return encryptionUtils;
		}

		/// <summary>
		/// A fresh id for each request, usable as an XML ID (it does not start with a digit).
		/// </summary>
		public virtual string getId()
		{
			return new java.lang.StringBuilder().append("_").append(java.util.UUID.randomUUID().toString()).toString();
		}

		/// <summary>
		/// Seals the data for the holder of the token.
		/// </summary>
		public virtual byte[] sealRequest(EncryptionToken etk, byte[] data)
		{
			if (dataSealer == null)
			{
				dataSealer = encryptionUtils.initSealing();
			}
			return dataSealer.seal(etk, data);
		}

		/// <summary>
		/// Unseals a notification or feedback sealed for the own token.
		/// </summary>
		public virtual byte[] unsealNotiffeed(byte[] data)
		{
			if (dataUnsealer == null)
			{
				dataUnsealer = encryptionUtils.initUnsealing();
			}
			return encryptionUtils.unsealingData(dataUnsealer.unseal(data));
		}

		/// <summary>
		/// Unseals content sealed with a key service key, for whoever may fetch that key.
		/// </summary>
		public virtual byte[] unsealPrescriptionForUnknown(KeyResult key, byte[] data)
		{
			if (dataUnsealer == null)
			{
				dataUnsealer = encryptionUtils.initUnsealing();
			}
			return encryptionUtils.unsealingData(dataUnsealer.unseal(data, key.getSecretKey()));
		}

		/// <summary>
		/// The plain prescription of a sealed answer: unsealed with the key service key, then
		/// decompressed (the prescriber compressed it before sealing).
		/// </summary>
		public virtual byte[] unsealWithSymKey(be.recipe.services.executor.GetPrescriptionForExecutorResultSealed result, KeyResult key, string requestorId, string requestorType)
		{
			LOG.debug(new java.lang.StringBuilder().append("Unsealing prescription ").append(result.getRid()).append(" for ").append(requestorType).append(" ").append(requestorId).toString());
			return IOUtils.decompress(unsealPrescriptionForUnknown(key, result.getPrescription()));
		}

		public virtual byte[] unsealWithSymKey(be.recipe.services.patient.GetPrescriptionForPatientResultSealed result, KeyResult key, string requestorId, string requestorType)
		{
			LOG.debug(new java.lang.StringBuilder().append("Unsealing prescription for ").append(requestorType).append(" ").append(requestorId).toString());
			return IOUtils.decompress(unsealPrescriptionForUnknown(key, result.getPrescription()));
		}

		/// <summary>
		/// Fetches an existing key by its id for the holder of myEtk; the request goes to the first
		/// token of the key service.
		/// </summary>
		public virtual KeyResult getKeyFromKgss(string keyId, byte[] myEtk)
		{
			EncryptionToken encryptionToken = (EncryptionToken)etkHelper.getKGSS_ETK().get(0);
			return KgssServiceImpl.getInstance().retrieveKeyFromKgss(java.lang.String.instancehelper_getBytes(keyId), myEtk, encryptionToken.getEncoded());
		}

		/// <summary>
		/// The version of the KMEHR standard the prescription is written in: the text of
		/// kmehrmessage/header/standard/cd; null when the document has none.
		/// </summary>
		public static string extractReferenceSourceVersionFromKmehr(byte[] kmehr)
		{
			XmlDocument xmlDocument = new XmlDocument();
			xmlDocument.XmlResolver = null;
			using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(kmehr))
			{
				xmlDocument.Load(memoryStream);
			}
			XmlNode xmlNode = xmlDocument.SelectSingleNode("/*[local-name()='kmehrmessage']/*[local-name()='header']/*[local-name()='standard']/*[local-name()='cd']");
			return (xmlNode != null) ? xmlNode.InnerText.Trim() : null;
		}

		static AbstractIntegrationModule()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<AbstractIntegrationModule>.Value);
		}
	}
}
