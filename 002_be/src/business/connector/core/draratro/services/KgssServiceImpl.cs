using be.belvilio.draratro.etee.kgss._1_0.protocol;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.session;
using IKVM.Runtime;
using java.util;
using javax.crypto.spec;
using org.apache.commons.codec.binary;
using org.slf4j;

namespace be.business.connector.core.draratro.services
{
	/// <summary>
	/// The key service through the platform's KGSS client, with the credentials of the current
	/// session. A key id is the Base64 text of the key service's key identifier; fetched keys are
	/// kept by id until clear.
	/// </summary>
	public class KgssServiceImpl : java.lang.Object, KgssService
	{
		private static Logger LOG;

		private static KgssService kgssService;

		private Map keyCache;

		protected internal be.draratro.technicalconnector.service.kgss.impl.KgssServiceImpl kgss;

		public KgssServiceImpl()
		{
			keyCache = new HashMap();
			kgss = new be.draratro.technicalconnector.service.kgss.impl.KgssServiceImpl();
			kgss.bootstrap();
		}

		/// <summary>
		/// Lazily created shared instance.
		/// </summary>
		public static KgssService getInstance()
		{
			if (kgssService == null)
			{
				kgssService = new KgssServiceImpl();
			}
			return kgssService;
		}

		/// <summary>
		/// Fetches an existing key for the holder of myEtk (the own token), who must be on the key's
		/// access list; the request is encrypted for the key service's token.
		/// </summary>
		public virtual KeyResult retrieveKeyFromKgss(byte[] keyId, byte[] myEtk, byte[] kgssEtk)
		{
			string text = System.Text.Encoding.UTF8.GetString(keyId);
			if (keyCache.containsKey(text))
			{
				return (KeyResult)keyCache.get(text);
			}
			KeyResult keyResult = getKey(text, myEtk, kgssEtk);
			keyCache.put(text, keyResult);
			return keyResult;
		}

		/// <summary>
		/// Asks for a new key readable by the given credential types, each written
		/// "namespace,name,value" (an empty value stands for any holder of that name). The
		/// application name, key label and service name are not used by this key service.
		/// </summary>
		public virtual KeyResult retrieveNewKey(byte[] kgssEtk, List credentialTypes, string applicationName, string keyLabel, string servicename, byte[] myEtk)
		{
			try
			{
				GetNewKeyRequestContent getNewKeyRequestContent = new GetNewKeyRequestContent();
				getNewKeyRequestContent.setETK(myEtk);
				Iterator iterator = credentialTypes.iterator();
				while (iterator.hasNext())
				{
					string[] array = java.lang.String.instancehelper_split((string)iterator.next(), ",", -1);
					CredentialType credentialType = new CredentialType();
					credentialType.setNamespace(array[0]);
					credentialType.setName(array[1]);
					if (array.Length > 2 && array[2].Length > 0)
					{
						credentialType.getValues().add(array[2]);
					}
					getNewKeyRequestContent.getAllowedReaders().add(credentialType);
				}
				SessionItem session = Session.getInstance().getSession();
				KeyPairCredential encryption = new KeyPairCredential(session.getEncryptionCredential().getPrivateKey(), session.getEncryptionCredential().getCertificate());
				GetNewKeyResponseContent newKey = kgss.getNewKey(getNewKeyRequestContent, encryption, session.getEncryptionPrivateKeys(), kgssEtk);
				string keyId = System.Convert.ToBase64String(newKey.getNewKeyIdentifier());
				KeyResult keyResult = new KeyResult(new SecretKeySpec(newKey.getNewKey(), "AES"), keyId);
				keyCache.put(keyId, keyResult);
				return keyResult;
			}
			catch (java.lang.Exception ex)
			{
				LOG.error("Error retrieving new key", ex);
				throw new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.new.key"), ex);
			}
		}

		public virtual void clear()
		{
			keyCache.clear();
		}

		/// <summary>
		/// One key from the key service, without the cache.
		/// </summary>
		protected internal virtual KeyResult getKey(string keyId, byte[] myEtk, byte[] kgssEtk)
		{
			try
			{
				GetKeyRequestContent getKeyRequestContent = new GetKeyRequestContent();
				getKeyRequestContent.setETK(myEtk);
				getKeyRequestContent.setKeyIdentifier(Base64.decodeBase64(keyId));
				SessionItem session = Session.getInstance().getSession();
				KeyPairCredential encryption = new KeyPairCredential(session.getEncryptionCredential().getPrivateKey(), session.getEncryptionCredential().getCertificate());
				KeyPairCredential holderOfKey = new KeyPairCredential(session.getHolderOfKeyCredential().getPrivateKey(), session.getHolderOfKeyCredential().getCertificate());
				GetKeyResponseContent key = kgss.getKey(getKeyRequestContent, holderOfKey, encryption, session.getSAMLToken().getAssertion(), session.getEncryptionPrivateKeys(), kgssEtk);
				return new KeyResult(new SecretKeySpec(key.getKey(), "AES"), keyId);
			}
			catch (java.lang.Exception ex)
			{
				LOG.error(new java.lang.StringBuilder().append("Error retrieving key ").append(keyId).toString(), ex);
				throw new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.key"), ex);
			}
		}

		static KgssServiceImpl()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<KgssServiceImpl>.Value);
		}
	}
}
