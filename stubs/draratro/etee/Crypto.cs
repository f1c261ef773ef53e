// Stand-in for the end-to-end encryption of the platform (be.belvilio.draratro.etee.crypto.encrypt EncryptionToken,
// EncryptionTokenFactory, DataSealer, DataSealerFactory/Builder; .decrypt DataUnsealer, DataUnsealerFactory/Builder,
// UnsealedData) over .NET cryptography. A sealed message is a small binary envelope: "ETEE1", then either an RSA-OAEP wrapped key for
// the recipient's certificate (kind 1) or the id of the secret key it was sealed with (kind 2), then AES-CBC content
// with an HMAC-SHA256 over the whole envelope, so a wrong key fails. The content carries the signer's certificate and
// signature when the sealer was made with a credential.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using be.draratro.technicalconnector.service.sts.security;
using be.draratro.technicalconnector.standin;

namespace be.belvilio.draratro.etee.crypto.encrypt
{
	/// <summary>An encryption token (ETK): the certificate of the party that data is sealed for.</summary>
	public class EncryptionToken : java.lang.Object
	{
		private readonly byte[] encoded;
		internal readonly X509Certificate2 certificate;

		public EncryptionToken(byte[] encoded)
		{
			this.encoded = (byte[])encoded.Clone();
			certificate = new X509Certificate2(encoded);
		}

		public virtual byte[] getEncoded() => (byte[])encoded.Clone();

		public virtual java.security.cert.X509Certificate getCertificate() => new java.security.cert.X509Certificate(certificate);
	}

	public class EncryptionTokenFactory : java.lang.Object
	{
		private static readonly EncryptionTokenFactory instance = new EncryptionTokenFactory();

		public static EncryptionTokenFactory getInstance() => instance;

		public virtual EncryptionToken create(byte[] etk)
		{
			try
			{
				return new EncryptionToken(etk);
			}
			catch (CryptographicException e)
			{
				throw new java.security.GeneralSecurityException("Not an encryption token: " + e.Message, e);
			}
		}
	}

	public interface DataSealer
	{
		/// <summary>Seals for the holder of the token.</summary>
		byte[] seal(EncryptionToken token, byte[] data);

		/// <summary>Seals with a secret key; the key id travels with the message.</summary>
		byte[] seal(byte[] data, javax.crypto.SecretKey secretKey, string keyId);
	}

	public sealed class DataSealerFactory : java.lang.Object
	{
		private DataSealerFactory() { }

		/// <summary>A sealer that signs the content with the sender's credential (none: unsigned).</summary>
		public static DataSealer create(Credential sender) => new Sealer(sender);

		internal sealed class Sealer : java.lang.Object, DataSealer
		{
			private readonly Credential sender;

			internal Sealer(Credential sender) { this.sender = sender; }

			public byte[] seal(EncryptionToken token, byte[] data)
			{
				var aes = Envelope.Random(32);
				var mac = Envelope.Random(32);
				byte[] wrapped;
				using (var rsa = token.certificate.GetRSAPublicKey())
					wrapped = rsa.Encrypt(Envelope.Concat(aes, mac), RSAEncryptionPadding.OaepSHA1);
				var head = new MemoryStream();
				head.WriteByte(Envelope.FOR_RECIPIENT);
				Envelope.Write(head, wrapped);
				return Envelope.Close(head, aes, mac, Envelope.Signed(sender, data));
			}

			public byte[] seal(byte[] data, javax.crypto.SecretKey secretKey, string keyId)
			{
				var key = secretKey.getEncoded();
				var head = new MemoryStream();
				head.WriteByte(Envelope.WITH_SECRET_KEY);
				Envelope.Write(head, Encoding.UTF8.GetBytes(keyId ?? ""));
				return Envelope.Close(head, key, Envelope.MacKey(key), Envelope.Signed(sender, data));
			}
		}
	}

	/// <summary>
	/// Builds a sealer as DataSealerFactory does; the holder-of-key credential of the current session signs (no
	/// session: unsigned), as a signed-in party's messages are.
	/// </summary>
	public class DataSealerBuilder : java.lang.Object
	{
		private DataSealerBuilder() { }

		public static DataSealerBuilder newBuilder() => new DataSealerBuilder();

		public virtual DataSealer build()
			=> DataSealerFactory.create(be.draratro.technicalconnector.session.Session.getInstance().getSession()?.getHolderOfKeyCredential());
	}
}

namespace be.belvilio.draratro.etee.crypto.decrypt
{
	using be.belvilio.draratro.etee.crypto.encrypt;

	public interface DataUnsealer
	{
		/// <summary>Unseals what was sealed for one of the own encryption tokens.</summary>
		UnsealedData unseal(byte[] sealedData);

		/// <summary>Unseals what was sealed with that secret key.</summary>
		UnsealedData unseal(byte[] sealedData, javax.crypto.SecretKey secretKey);
	}

	public class UnsealedData : java.lang.Object
	{
		private readonly byte[] content;
		private readonly java.security.cert.X509Certificate signatureCert;

		internal UnsealedData(byte[] content, java.security.cert.X509Certificate signatureCert)
		{
			this.content = content;
			this.signatureCert = signatureCert;
		}

		public virtual byte[] getContentAsByte() => content;

		/// <summary>The certificate of the sender that signed the content, or null when it was not signed.</summary>
		public virtual java.security.cert.X509Certificate getSignatureCert() => signatureCert;

		/// <summary>The content, where only the bytes are wanted.</summary>
		public static implicit operator byte[](UnsealedData data) => data?.content;
	}

	/// <summary>Builds an unsealer as DataUnsealerFactory does.</summary>
	public class DataUnsealerBuilder : java.lang.Object
	{
		private readonly java.util.HashMap keys = new java.util.HashMap();

		private DataUnsealerBuilder() { }

		public static DataUnsealerBuilder newBuilder() => new DataUnsealerBuilder();

		public virtual DataUnsealerBuilder addDecryptionKeys(java.util.Map decryptionKeys)
		{
			keys.putAll(decryptionKeys);
			return this;
		}

		public virtual DataUnsealer build() => DataUnsealerFactory.create(keys);
	}

	public sealed class DataUnsealerFactory : java.lang.Object
	{
		private DataUnsealerFactory() { }

		/// <summary>An unsealer with the own private keys (a java.util.Map of alias to PrivateKey, as SessionItem hands them).</summary>
		public static DataUnsealer create(java.util.Map decryptionKeys) => new Unsealer(decryptionKeys);

		private sealed class Unsealer : java.lang.Object, DataUnsealer
		{
			private readonly java.util.Map keys;

			internal Unsealer(java.util.Map keys) { this.keys = keys; }

			public UnsealedData unseal(byte[] sealedData)
			{
				var content = Seals.unseal(sealedData, keys, out X509Certificate2 signer);
				return new UnsealedData(content, signer == null ? null : new java.security.cert.X509Certificate(signer));
			}

			public UnsealedData unseal(byte[] sealedData, javax.crypto.SecretKey secretKey)
			{
				var content = Seals.unseal(sealedData, secretKey, out X509Certificate2 signer);
				return new UnsealedData(content, signer == null ? null : new java.security.cert.X509Certificate(signer));
			}
		}
	}
}

namespace be.draratro.technicalconnector.standin
{
	/// <summary>Unsealing, with who signed the content (null when unsigned).</summary>
	internal static class Seals
	{
		internal static byte[] unseal(byte[] sealedData, java.util.Map decryptionKeys, out X509Certificate2 signer)
		{
			var reader = Envelope.Open(sealedData, out int kind);
			if (kind != Envelope.FOR_RECIPIENT)
				throw new java.security.GeneralSecurityException("Sealed with a secret key: unseal it with that key");
			var wrapped = Envelope.Read(reader);
			if (decryptionKeys != null)
			{
				var iterator = decryptionKeys.values().iterator();
				while (iterator.hasNext())
				{
					if (!(iterator.next() is RsaPrivateKey key))
						continue;
					byte[] material;
					try
					{
						material = key.rsa.Decrypt(wrapped, RSAEncryptionPadding.OaepSHA1);
					}
					catch (CryptographicException)
					{
						continue;
					}
					if (material.Length == 64)
						return Envelope.Finish(sealedData, reader, Envelope.Slice(material, 0, 32), Envelope.Slice(material, 32, 32), out signer);
				}
			}
			throw new java.security.GeneralSecurityException("The data is not sealed for any of the own keys");
		}

		internal static byte[] unseal(byte[] sealedData, javax.crypto.SecretKey secretKey, out X509Certificate2 signer)
		{
			var reader = Envelope.Open(sealedData, out int kind);
			if (kind != Envelope.WITH_SECRET_KEY)
				throw new java.security.GeneralSecurityException("Sealed for a recipient, not with a secret key");
			Envelope.Read(reader);
			var key = secretKey.getEncoded();
			return Envelope.Finish(sealedData, reader, key, Envelope.MacKey(key), out signer);
		}
	}

	/// <summary>The envelope format of the stand-in sealing (see the file comment).</summary>
	internal static class Envelope
	{
		internal const byte FOR_RECIPIENT = 1;
		internal const byte WITH_SECRET_KEY = 2;
		private static readonly byte[] MAGIC = Encoding.ASCII.GetBytes("ETEE1");

		internal static byte[] Random(int length)
		{
			var bytes = new byte[length];
			using (var random = RandomNumberGenerator.Create())
				random.GetBytes(bytes);
			return bytes;
		}

		internal static byte[] Concat(byte[] a, byte[] b)
		{
			var all = new byte[a.Length + b.Length];
			Buffer.BlockCopy(a, 0, all, 0, a.Length);
			Buffer.BlockCopy(b, 0, all, a.Length, b.Length);
			return all;
		}

		internal static byte[] Slice(byte[] bytes, int offset, int length)
		{
			var part = new byte[length];
			Buffer.BlockCopy(bytes, offset, part, 0, length);
			return part;
		}

		internal static byte[] MacKey(byte[] secretKey)
		{
			using (var hmac = new HMACSHA256(secretKey))
				return hmac.ComputeHash(Encoding.ASCII.GetBytes("ETEE1 mac"));
		}

		internal static void Write(Stream stream, byte[] bytes)
		{
			var length = BitConverter.GetBytes(bytes.Length);
			if (!BitConverter.IsLittleEndian)
				Array.Reverse(length);
			stream.Write(length, 0, 4);
			stream.Write(bytes, 0, bytes.Length);
		}

		internal static byte[] Read(BinaryReader reader)
		{
			int length = reader.ReadInt32();
			if (length < 0 || length > reader.BaseStream.Length - reader.BaseStream.Position)
				throw new java.security.GeneralSecurityException("Damaged sealed data");
			return reader.ReadBytes(length);
		}

		/// <summary>Content as sealed: the sender's certificate and signature (empty when unsigned), then the data.</summary>
		internal static byte[] Signed(be.draratro.technicalconnector.service.sts.security.Credential sender, byte[] data)
		{
			var inner = new MemoryStream();
			if (sender == null)
			{
				Write(inner, new byte[0]);
				Write(inner, new byte[0]);
			}
			else
			{
				Write(inner, sender.getCertificate().asX509Certificate2().RawData);
				Write(inner, ((RsaPrivateKey)sender.getPrivateKey()).rsa.SignData(data, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
			}
			Write(inner, data);
			return inner.ToArray();
		}

		internal static byte[] Close(MemoryStream head, byte[] aesKey, byte[] macKey, byte[] content)
		{
			var envelope = new MemoryStream();
			envelope.Write(MAGIC, 0, MAGIC.Length);
			head.WriteTo(envelope);
			using (var aes = Aes.Create())
			{
				aes.Key = aesKey;
				aes.GenerateIV();
				using (var encryptor = aes.CreateEncryptor())
				{
					envelope.Write(aes.IV, 0, aes.IV.Length);
					Write(envelope, encryptor.TransformFinalBlock(content, 0, content.Length));
				}
			}
			using (var hmac = new HMACSHA256(macKey))
			{
				var tag = hmac.ComputeHash(envelope.ToArray());
				envelope.Write(tag, 0, tag.Length);
			}
			return envelope.ToArray();
		}

		internal static BinaryReader Open(byte[] sealedData, out int kind)
		{
			if (sealedData == null || sealedData.Length < MAGIC.Length + 1 + 32 || Encoding.ASCII.GetString(sealedData, 0, MAGIC.Length) != "ETEE1")
				throw new java.security.GeneralSecurityException("Not sealed data");
			var reader = new BinaryReader(new MemoryStream(sealedData, 0, sealedData.Length - 32));
			reader.ReadBytes(MAGIC.Length);
			kind = reader.ReadByte();
			return reader;
		}

		internal static byte[] Finish(byte[] sealedData, BinaryReader reader, byte[] aesKey, byte[] macKey, out X509Certificate2 signer)
		{
			int body = sealedData.Length - 32;
			using (var hmac = new HMACSHA256(macKey))
			{
				var tag = hmac.ComputeHash(sealedData, 0, body);
				int difference = 0;
				for (int i = 0; i < 32; i++)
					difference |= tag[i] ^ sealedData[body + i];
				if (difference != 0)
					throw new java.security.GeneralSecurityException("Wrong key: the sealed data does not open with it");
			}
			byte[] content;
			using (var aes = Aes.Create())
			{
				aes.Key = aesKey;
				aes.IV = reader.ReadBytes(16);
				var encrypted = Read(reader);
				using (var decryptor = aes.CreateDecryptor())
					content = decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length);
			}
			var inner = new BinaryReader(new MemoryStream(content));
			var certificate = Read(inner);
			var signature = Read(inner);
			var data = Read(inner);
			signer = null;
			if (certificate.Length == 0)
				return data;
			var sender = new X509Certificate2(certificate);
			using (var rsa = sender.GetRSAPublicKey())
				if (!rsa.VerifyData(data, signature, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1))
					throw new java.security.GeneralSecurityException("The sender's signature does not match the content");
			signer = sender;
			return data;
		}
	}
}
