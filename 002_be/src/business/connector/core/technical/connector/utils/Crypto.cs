/*
 * Seals and unseals byte arrays through an ETEE DataSealer and DataUnsealer held in static fields
 * that every instance shares. The constructor fills all three fields at once. Each private getter
 * refills its field if it is still null, so the public methods still work when construction failed
 * partway. Every public operation maps a caught exception through ByteCodeHelper.MapException and
 * rethrows the original when no Java exception comes back. Otherwise it wraps the mapped exception
 * in an IntegrationModuleException with the same error key. Both unseal paths pass the unsealer's
 * output through EncryptionUtils.unsealingData before returning it.
 */
using IKVM.Runtime;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.service.kgss.domain;
using be.belvilio.draratro.etee.crypto.decrypt;
using be.belvilio.draratro.etee.crypto.encrypt;
using java.lang;
using java.util;
using javax.crypto;

namespace be.business.connector.core.technical.connector.utils
{
	/// <summary>
	/// Wraps the draraTro ETEE sealer and unsealer behind static fields, so every instance shares
	/// one sealer, one unsealer and one EncryptionUtils.
	/// </summary>
	public class Crypto : Object
	{
		public Crypto()
		{
			// Because these fields are static, constructing a new Crypto replaces the sealer and
			// unsealer that existing instances already use.
			try
			{
				Crypto.dataSealer = EncryptionUtils.getInstance().initSealing();
				Crypto.dataUnsealer = EncryptionUtils.getInstance().initUnsealing();
				Crypto.encryptionUtils = EncryptionUtils.getInstance();
			}
			catch (System.Exception exception)
			{
				Exception cause = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (cause == null)
				{
					throw;
				}
				// If initUnsealing throws after initSealing succeeded, dataSealer stays set and
				// the other two fields stay null until the lazy getters fill them.
				throw new IntegrationModuleException(TECHNICAL_CONNECTOR_ERROR_DATA_SEAL, cause);
			}
		}

		public virtual byte[] seal(EncryptionToken etk, byte[] data)
		{
			try
			{
				return Crypto.getDataSealer().seal(etk, data);
			}
			catch (System.Exception exception)
			{
				Exception cause = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (cause == null)
				{
					throw;
				}
				throw new IntegrationModuleException(TECHNICAL_CONNECTOR_ERROR_DATA_SEAL, cause);
			}
		}

		public virtual byte[] unseal(byte[] data)
		{
			try
			{
				// Unlike unseal(SecretKey, byte[]), this overload passes no key to the unsealer.
				return Crypto.getEncryptionUtils().unsealingData(Crypto.getDataUnsealer().unseal(data));
			}
			catch (System.Exception exception)
			{
				Exception cause = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (cause == null)
				{
					throw;
				}
				throw new IntegrationModuleException(TECHNICAL_CONNECTOR_ERROR_DATA_SEAL, cause);
			}
		}

		/// <summary>
		/// Only the secret key is taken from the KeyResult, so error wrapping happens in
		/// unseal(SecretKey, byte[]).
		/// </summary>
		public virtual byte[] unsealForUnknown(KeyResult keyResult, byte[] data)
		{
			return this.unseal(keyResult.getSecretKey(), data);
		}

		private static DataSealer getDataSealer()
		{
			if (Crypto.dataSealer == null)
			{
				Crypto.dataSealer = EncryptionUtils.getInstance().initSealing();
			}
			return Crypto.dataSealer;
		}

		private static EncryptionUtils getEncryptionUtils()
		{
			if (Crypto.encryptionUtils == null)
			{
				Crypto.encryptionUtils = EncryptionUtils.getInstance();
			}
			return Crypto.encryptionUtils;
		}

		private static DataUnsealer getDataUnsealer()
		{
			if (Crypto.dataUnsealer == null)
			{
				Crypto.dataUnsealer = EncryptionUtils.getInstance().initUnsealing();
			}
			return Crypto.dataUnsealer;
		}

		public virtual byte[] unseal(SecretKey secretKey, byte[] data)
		{
			try
			{
				return Crypto.getEncryptionUtils().unsealingData(Crypto.getDataUnsealer().unseal(data, secretKey));
			}
			catch (System.Exception exception)
			{
				Exception cause = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (cause == null)
				{
					throw;
				}
				throw new IntegrationModuleException(TECHNICAL_CONNECTOR_ERROR_DATA_SEAL, cause);
			}
		}

		public virtual byte[] seal(byte[] data, SecretKey secretKey, string keyId)
		{
			try
			{
				return Crypto.getDataSealer().seal(data, secretKey, keyId);
			}
			catch (System.Exception exception)
			{
				Exception cause = ByteCodeHelper.MapException<Exception>(exception, ByteCodeHelper.MapFlags.None);
				if (cause == null)
				{
					throw;
				}
				throw new IntegrationModuleException(TECHNICAL_CONNECTOR_ERROR_DATA_SEAL, cause);
			}
		}

		/// <summary>
		/// Seals for the first token only and ignores any others. An empty list makes get(0) throw
		/// outside any try block, so that exception is not wrapped.
		/// </summary>
		public virtual byte[] seal(List etks, byte[] data)
		{
			return this.seal((EncryptionToken)etks.get(0), data);
		}

		private const string TECHNICAL_CONNECTOR_ERROR_DATA_SEAL = "technical.connector.error.data.seal";

		private static DataSealer dataSealer;

		private static DataUnsealer dataUnsealer;

		private static EncryptionUtils encryptionUtils;
	}
}
