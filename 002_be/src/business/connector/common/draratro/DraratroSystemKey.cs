/*
 * Exposes the system's encryption token as a cipher Key. id and secret both throw
 * UnsupportedOperationException, so callers can only use token.
 */
namespace be.business.connector.common.draratro
{
	using ETKHelper = be.business.connector.core.utils.ETKHelper;
	using EncryptionToken = be.belvilio.draratro.etee.crypto.encrypt.EncryptionToken;
	using Key = be.recipe.api.crypto.Message.Cipher.Key;
	using SecretKey = javax.crypto.SecretKey;
	public class DraratroSystemKey : Key
	{
		private ETKHelper etkHelper;
		public DraratroSystemKey(ETKHelper etkHelper)
		{
			this.etkHelper = etkHelper;
		}

		public virtual be.recipe.api.crypto.Message.Cipher.Key.ID id()
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual SecretKey secret()
		{
			throw new java.lang.UnsupportedOperationException();
		}

		/// <summary>
		/// Reads the helper on every call and returns the first entry of its Recipe ETK list, with
		/// no caching.
		/// </summary>
		public virtual EncryptionToken token()
		{
			return (EncryptionToken) etkHelper.getRecipe_ETK().get(0);
		}
	}
}
