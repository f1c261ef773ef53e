/*
 * Decrypts one encrypted prescription. It asks the KGSS service for the symmetric key named by
 * encryptionKeyId, unseals the payload with that key and decompresses the result into
 * decryptedPrescription. The constructor only stores its inputs, and run() does all the work. When
 * a step fails with a Java exception, run() stores the failure for getError() instead of throwing
 * it. On every exit, run() releases the given semaphore once, so code waiting on that semaphore
 * learns that the task has ended before it reads decryptedPrescription or getError().
 */
using be.business.connector.core.exceptions;
using be.business.connector.core.technical.connector.utils;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.draratro.technicalconnector.service.kgss.impl;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.belvilio.draratro.etee.kgss._1_0.protocol;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util.concurrent;
using javax.crypto.spec;
using org.apache.commons.codec.binary;
using org.slf4j;
using org.w3c.dom;

namespace be.business.connector.recipe.utils
{
	public class DecryptPrescriptionTask : Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger LOG;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private string encryptionKeyId;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private byte[] encryptedPrescription;

		/// <summary>
		/// Stays null when the input is null or any step fails; otherwise it holds the decompressed
		/// plaintext that run() produced.
		/// </summary>
		protected internal byte[] decryptedPrescription;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Semaphore semaphore;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private byte[] pharmacyEtk;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private byte[] kgssEtk;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private KeyPairCredential encryptionCredential;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private KeyPairCredential holderOfKeyCredential;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Element samlAssertion;

		[Signature("Ljava/util/Map<Ljava/lang/String;Ljava/security/PrivateKey;>;")]
		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private java.util.Map encryptionPrivateKeys;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private KgssServiceImpl kgssService;

		/// <summary>
		/// Set only when run() catches a failure; it stays null after a successful or skipped run.
		/// </summary>
		private IntegrationModuleException error;

		[Modifiers(Modifiers.Private | Modifiers.Final)]
		private Crypto crypto;

		[LineNumberTable(new byte[]
		{
			159, 132, 130, 105, 104, 104, 104, 105, 105, 105,
			105, 105, 105, 105, 105
		})]
		[Signature("(Ljava/lang/String;[BLjava/util/concurrent/Semaphore;[B[BLbe/draratro/technicalconnector/service/sts/security/impl/KeyPairCredential;Lbe/draratro/technicalconnector/service/sts/security/impl/KeyPairCredential;Lorg/w3c/dom/Element;Ljava/util/Map<Ljava/lang/String;Ljava/security/PrivateKey;>;Lbe/draratro/technicalconnector/service/kgss/impl/KgssServiceImpl;Lbe/business/connector/core/technical/connector/utils/Crypto;)V")]
		public DecryptPrescriptionTask(string encryptionKeyId, byte[] encryptedPrescription, Semaphore semaphore, byte[] pharmacyEtk, byte[] kgssEtk, KeyPairCredential encryptionCredential, KeyPairCredential holderOfKeyCredential, Element samlAssertion, java.util.Map encryptionPrivateKeys, KgssServiceImpl kgssService, Crypto crypto)
		{
			this.encryptionKeyId = encryptionKeyId;
			this.encryptedPrescription = encryptedPrescription;
			this.semaphore = semaphore;
			this.pharmacyEtk = pharmacyEtk;
			this.kgssEtk = kgssEtk;
			this.encryptionCredential = encryptionCredential;
			this.holderOfKeyCredential = holderOfKeyCredential;
			this.samlAssertion = samlAssertion;
			this.encryptionPrivateKeys = encryptionPrivateKeys;
			this.kgssService = kgssService;
			this.crypto = crypto;
		}

		[LineNumberTable(new byte[]
		{
			159, 128, 130, 108, byte.MaxValue, 37, 86, 108, 122, 21,
			108, 250, 42, 162, 122, 103, 103, 109, 114, 159, 13, 126,
			104, 121, 104, 118, 104, 122, 223, 31, 108, 122,
			17, 108, 122, 234, 59, 99, 159, 8, 108, 122, 10, 108,
			122, 102
		})]
		public virtual void run()
		{
			try
			{
				// A null payload ends the task early. The return still passes through finally, so
				// the semaphore is released and decryptedPrescription stays null.
				if (this.encryptedPrescription == null)
				{
					LOG.debug("No decryption needed, as historical prescription has no content");
					return;
				}
				LOG.debug("Starting decrypt prescription task at {}", Long.valueOf(java.lang.System.currentTimeMillis()));
				long keyStart = java.lang.System.currentTimeMillis();
				GetKeyRequestContent getKeyRequestContent = new GetKeyRequestContent();
				getKeyRequestContent.setETK(this.pharmacyEtk);
				// The key id arrives as Base64 text and the request needs its raw bytes, while the
				// KeyResult below keeps the original string.
				getKeyRequestContent.setKeyIdentifier(Base64.decodeBase64(this.encryptionKeyId));
				GetKeyResponseContent getKeyResponseContent = this.kgssService.getKey(getKeyRequestContent, this.holderOfKeyCredential, this.encryptionCredential, this.samlAssertion, this.encryptionPrivateKeys, this.kgssEtk);
				// The key bytes from the KGSS response are wrapped as an AES key, which
				// unsealForUnknown then uses to open the payload.
				KeyResult keyResult = new KeyResult(new SecretKeySpec(getKeyResponseContent.getKey(), "AES"), this.encryptionKeyId);
				long keyEnd = java.lang.System.currentTimeMillis();
				LOG.debug("Retrieve KGSS key took {} ms", Long.valueOf(keyEnd - keyStart));
				long unsealStart = java.lang.System.currentTimeMillis();
				byte[] unsealed = this.crypto.unsealForUnknown(keyResult, this.encryptedPrescription);
				long unsealEnd = java.lang.System.currentTimeMillis();
				LOG.debug("Unsealing prescription took {} ms", Long.valueOf(unsealEnd - unsealStart));
				// The unsealed bytes are passed through IOUtils.decompress before they are stored
				// as the result.
				this.decryptedPrescription = IOUtils.decompress(unsealed);
			}
			catch (System.Exception ex)
			{
				// Only exceptions that map to java.lang.Exception are captured here; anything that
				// does not map, such as a java.lang.Error, is rethrown unchanged.
				java.lang.Exception mapped = ByteCodeHelper.MapException<java.lang.Exception>(ex, ByteCodeHelper.MapFlags.None);
				if (mapped == null)
				{
					throw;
				}
				// Whichever step threw, the failure is kept with a localized key-retrieval message
				// and the original cause instead of being propagated, so callers must check
				// getError() after the task ends.
				this.error = new IntegrationModuleException(I18nHelper.getLabel("technical.connector.error.retrieve.key"), mapped);
			}
			finally
			{
				// Runs on every path: the early return, a caught failure and an uncaught rethrow.
				// Each run() therefore releases exactly one permit.
				this.semaphore.release();
				LOG.debug("Ending decrypt prescription task at {}", Long.valueOf(java.lang.System.currentTimeMillis()));
			}
		}

		[LineNumberTable(87)]
		public virtual be.business.connector.core.exceptions.IntegrationModuleException getError()
		{
			return this.error;
		}

		[LineNumberTable(23)]
		static DecryptPrescriptionTask()
		{
			LOG = LoggerFactory.getLogger(ClassLiteral<DecryptPrescriptionTask>.Value);
		}
	}
}
