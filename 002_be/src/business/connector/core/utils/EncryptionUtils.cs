using be.belvilio.draratro.etee.crypto.decrypt;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.business.connector.core.exceptions;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.session;
using IKVM.Runtime;
using javax.crypto;
using javax.crypto.spec;
using org.slf4j;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// The connector's encryption settings and helpers. The last one constructed is the shared
	/// instance (ApplicationConfig creates it). Sealing for a token and unsealing with the own keys
	/// go through the platform's sealer and unsealer; the service's answers are encrypted with the
	/// plain symmetric key that the request carried.
	/// </summary>
	public class EncryptionUtils : java.lang.Object
	{
		private static Logger LOG;

		private static EncryptionUtils instance;

		private PropertyHandler propertyHandler;

		private string systemKeystorePassword;

		private string systemKeystorePath;

		private string systemKeystoreDirectory;

		private string systemKeystoreRiziv;

		private string oldSystemKeystorePassword;

		private string oldSystemKeystorePath;

		private string oldSystemKeystoreDirectory;

		private string oldSystemKeystoreRiziv;

		/// <summary>
		/// Personal decryption keys unlocked with unlockPersonalKey, added to the session's own.
		/// </summary>
		private java.util.Map personalKeys;

		public EncryptionUtils(PropertyHandler propertyHandler)
		{
			this.propertyHandler = propertyHandler;
			personalKeys = new java.util.HashMap();
			EncryptionUtils.instance = this;
		}

		public static EncryptionUtils getInstance()
		{
			return EncryptionUtils.instance;
		}

		/// <summary>
		/// Drops the shared instance and with it every setting and unlocked key, so the next
		/// instance starts fresh.
		/// </summary>
		public static void clear()
		{
			EncryptionUtils.instance = null;
		}

		public virtual DataSealer initSealing()
		{
			return DataSealerBuilder.newBuilder().build();
		}

		/// <summary>
		/// The unsealer decrypts with the private keys of the session's encryption credential and
		/// with the unlocked personal keys; without a session only the personal keys.
		/// </summary>
		public virtual DataUnsealer initUnsealing()
		{
			java.util.HashMap hashMap = new java.util.HashMap();
			SessionItem session = Session.getInstance().getSession();
			if (session != null && session.getEncryptionPrivateKeys() != null)
			{
				hashMap.putAll(session.getEncryptionPrivateKeys());
			}
			hashMap.putAll(personalKeys);
			return DataUnsealerBuilder.newBuilder().addDecryptionKeys(hashMap).build();
		}

		/// <summary>
		/// The plain content of an unsealed message.
		/// </summary>
		public virtual byte[] unsealingData(byte[] unsealed)
		{
			return unsealed;
		}

		/// <summary>
		/// Decrypts data encrypted with the raw symmetric key (Java "AES", i.e. AES/ECB/PKCS5Padding).
		/// </summary>
		public static byte[] unsealWithSymmKey(java.security.Key symmKey, byte[] data)
		{
			Cipher cipher = Cipher.getInstance("AES");
			cipher.init(Cipher.DECRYPT_MODE, symmKey);
			return cipher.doFinal(data);
		}

		/// <summary>
		/// A new random 128-bit AES key.
		/// </summary>
		public virtual SecretKey generateSecretKey()
		{
			byte[] array = new byte[16];
			using (System.Security.Cryptography.RandomNumberGenerator randomNumberGenerator = System.Security.Cryptography.RandomNumberGenerator.Create())
			{
				randomNumberGenerator.GetBytes(array);
			}
			return new SecretKeySpec(array, "AES");
		}

		/// <summary>
		/// Opens the personal encryption keystore "&lt;id&gt;.p12" (id is the SSIN or NIHII) in the
		/// directory of the "encryption.keystore.dir" property, whose default is the system keystore
		/// directory, and keeps its "encryption" key for unsealing.
		/// </summary>
		public virtual void unlockPersonalKey(string id, string password)
		{
			string property = propertyHandler.getProperty("encryption.keystore.dir", systemKeystoreDirectory);
			string text = new java.lang.StringBuilder().append(property).append("/").append(id).append(".p12").toString();
			LOG.info(new java.lang.StringBuilder().append("Unlocking personal keystore ").append(text).toString());
			KeyStoreCredential keyStoreCredential = new KeyStoreCredential(text, password, "encryption", password);
			personalKeys.put(id, keyStoreCredential.getPrivateKey());
		}

		/// <summary>
		/// Seals a test message for the token and unseals it again, so a key that cannot decrypt
		/// for that token fails now rather than on the first real message.
		/// </summary>
		public virtual void verifyDecryption(EncryptionToken etk)
		{
			byte[] bytes = java.lang.String.instancehelper_getBytes("verify decryption");
			byte[] unsealed = unsealingData(initUnsealing().unseal(initSealing().seal(etk, bytes)));
			if (!java.util.Arrays.equals(bytes, unsealed))
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.data.verify.decryption"));
			}
		}

		public virtual void setSystemKeystorePassword(string systemKeystorePassword)
		{
			this.systemKeystorePassword = systemKeystorePassword;
		}

		public virtual void setSystemKeystorePath(string systemKeystorePath)
		{
			this.systemKeystorePath = systemKeystorePath;
		}

		public virtual void setSystemKeystoreDirectory(string systemKeystoreDirectory)
		{
			this.systemKeystoreDirectory = systemKeystoreDirectory;
		}

		public virtual void setSystemKeystoreRiziv(string systemKeystoreRiziv)
		{
			this.systemKeystoreRiziv = systemKeystoreRiziv;
		}

		public virtual void setOldSystemKeystorePassword(string oldSystemKeystorePassword)
		{
			this.oldSystemKeystorePassword = oldSystemKeystorePassword;
		}

		public virtual void setOldSystemKeystorePath(string oldSystemKeystorePath)
		{
			this.oldSystemKeystorePath = oldSystemKeystorePath;
		}

		public virtual void setOldSystemKeystoreDirectory(string oldSystemKeystoreDirectory)
		{
			this.oldSystemKeystoreDirectory = oldSystemKeystoreDirectory;
		}

		public virtual void setOldSystemKeystoreRiziv(string oldSystemKeystoreRiziv)
		{
			this.oldSystemKeystoreRiziv = oldSystemKeystoreRiziv;
		}

		static EncryptionUtils()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<EncryptionUtils>.Value);
		}
	}
}
