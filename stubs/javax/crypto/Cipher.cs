// Stand-in for javax.crypto.Cipher: AES in ECB mode with PKCS5 padding or none, on System.Security.Cryptography.Aes.
using System;
using System.Security.Cryptography;

namespace javax.crypto
{
	public class Cipher : java.lang.Object
	{
		public const int ENCRYPT_MODE = 1;
		public const int DECRYPT_MODE = 2;

		private readonly PaddingMode padding;
		private int mode;
		private byte[] key;

		private Cipher(PaddingMode padding) { this.padding = padding; }

		// "AES" alone means AES/ECB/PKCS5Padding, as in Java.
		public static Cipher getInstance(string transformation)
		{
			// A null transformation fails here with NullReferenceException, where the JDK throws
			// NoSuchAlgorithmException.
			var parts = transformation.Split('/');
			if (parts.Length != 1 && parts.Length != 3)
				throw new java.security.NoSuchAlgorithmException("Invalid transformation format:" + transformation);
			if (!parts[0].Trim().Equals("AES", StringComparison.OrdinalIgnoreCase))
				throw new java.security.NoSuchAlgorithmException("Cannot find any provider supporting " + transformation);
			if (parts.Length == 1)
				return new Cipher(PaddingMode.PKCS7);
			if (!parts[1].Trim().Equals("ECB", StringComparison.OrdinalIgnoreCase))
				throw new java.security.NoSuchAlgorithmException("Cannot find any provider supporting " + transformation);
			switch (parts[2].Trim().ToUpperInvariant())
			{
				case "PKCS5PADDING":
					return new Cipher(PaddingMode.PKCS7);
				case "NOPADDING":
					return new Cipher(PaddingMode.None);
				default:
					throw new NoSuchPaddingException("Unsupported padding " + parts[2]);
			}
		}

		public virtual void init(int opmode, java.security.Key key)
		{
			if (opmode != ENCRYPT_MODE && opmode != DECRYPT_MODE)
				throw new java.security.InvalidKeyException("Unsupported mode " + opmode);
			if (key == null)
				throw new java.security.InvalidKeyException("No installed provider supports this key: (null)");
			var algorithm = key.getAlgorithm();
			if (!"AES".Equals(algorithm, StringComparison.OrdinalIgnoreCase) && !"Rijndael".Equals(algorithm, StringComparison.OrdinalIgnoreCase))
				throw new java.security.InvalidKeyException("Wrong algorithm: AES or Rijndael required");
			var bytes = key.getEncoded();
			if (bytes == null || (bytes.Length != 16 && bytes.Length != 24 && bytes.Length != 32))
				throw new java.security.InvalidKeyException("Invalid AES key length: " + (bytes == null ? 0 : bytes.Length) + " bytes");
			mode = opmode;
			this.key = bytes;
		}

		public virtual byte[] doFinal(byte[] input)
		{
			if (key == null)
				throw new java.lang.IllegalStateException("Cipher not initialized");
			// A null input fails here with NullReferenceException, while the JDK's doFinal throws
			// IllegalArgumentException for a null buffer.
			if ((mode == DECRYPT_MODE || padding == PaddingMode.None) && input.Length % 16 != 0)
				throw new IllegalBlockSizeException(padding == PaddingMode.None
					? "Input length not multiple of 16 bytes"
					: "Input length must be multiple of 16 when decrypting with padded cipher");
			using (var aes = Aes.Create())
			{
				aes.Mode = CipherMode.ECB;
				aes.Padding = padding;
				aes.Key = key;
				using (var transform = mode == ENCRYPT_MODE ? aes.CreateEncryptor() : aes.CreateDecryptor())
				{
					try
					{
						return transform.TransformFinalBlock(input, 0, input.Length);
					}
					catch (CryptographicException e)
					{
						throw new BadPaddingException("Given final block not properly padded. Such issues can arise if a bad key is used during decryption. (" + e.Message + ")");
					}
				}
			}
		}
	}
}
