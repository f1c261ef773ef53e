/*
 * Wraps an already known secret key as a cipher Key for responses. It carries no key ID, so id
 * always throws UnsupportedOperationException and only secret is usable.
 */
namespace be.business.connector.common.draratro
{
	using Key = be.recipe.api.crypto.Message.Cipher.Key;
	using SecretKey = javax.crypto.SecretKey;
	public class DraratroResponseKey : Key
	{
		private SecretKey secretKey;
		public DraratroResponseKey(SecretKey secret)
		{
			this.secretKey = secret;
		}

		public virtual be.recipe.api.crypto.Message.Cipher.Key.ID id()
		{
			throw new java.lang.UnsupportedOperationException();
		}

		public virtual SecretKey secret()
		{
			return secretKey;
		}
	}
}
