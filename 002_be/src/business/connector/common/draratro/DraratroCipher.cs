/*
 * Implements the recipe API message cipher and picks the routine from the key's runtime type.
 * Decrypting with a DraratroResponseKey uses the static symmetric unseal in EncryptionUtils, and
 * other keys use the Crypto instance. Encrypting with a DraratroSystemKey seals with that key's
 * token, and other keys seal with the secret and the id as text.
 */
using Crypto = be.business.connector.core.technical.connector.utils.Crypto;
using EncryptionUtils = be.business.connector.core.utils.EncryptionUtils;
namespace be.business.connector.common.draratro
{
    public class DraratroCipher : be.recipe.api.crypto.Message.Cipher
    {
        public Crypto crypto;

        public virtual byte[] decrypt(byte[] encryptedMessage, be.recipe.api.crypto.Message.Cipher.Key key)
        {
            init();
            if (key is DraratroResponseKey)
            {
                return EncryptionUtils.unsealWithSymmKey(key.secret(), encryptedMessage);
            }
            else
            {
                return crypto.unseal(key.secret(), encryptedMessage);
            }
        }

        public virtual byte[] encrypt(byte[] decryptedMessage, be.recipe.api.crypto.Message.Cipher.Key key)
        {
            init();
            if (key is DraratroSystemKey)
            {
                return crypto.seal(((DraratroSystemKey)key).token(), decryptedMessage);
            }
            else
            {
                return crypto.seal(decryptedMessage, key.secret(), key.id().ToString());
            }
        }

        /// <summary>
        /// A null key passes through the cast, but an object that is not a Cipher.Key makes the
        /// cast throw InvalidCastException.
        /// </summary>
        public virtual byte[] decrypt(byte[] encryptedMessage, object key)
        {
            return decrypt(encryptedMessage, (be.recipe.api.crypto.Message.Cipher.Key)key);
        }

        public virtual byte[] encrypt(byte[] decryptedMessage, object key)
        {
            return encrypt(decryptedMessage, (be.recipe.api.crypto.Message.Cipher.Key)key);
        }

        /// <summary>
        /// Creates Crypto only when the public field is still null, so an instance assigned
        /// beforehand is kept.
        /// </summary>
        private void init()
        {
            if (crypto == null)
                crypto = new Crypto();
        }
    }
}
