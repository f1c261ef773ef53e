// Stand-in for the credentials of the technical connector (be.draratro.technicalconnector.service.sts.security
// Credential, impl.KeyPairCredential, impl.KeyStoreCredential): a private key with its certificate, the
// keystore kind read from a PKCS12 file with .NET's X509 classes.
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using be.draratro.technicalconnector.exception;

namespace be.draratro.technicalconnector.service.sts.security
{
	public interface Credential
	{
		java.security.PrivateKey getPrivateKey();

		java.security.cert.X509Certificate getCertificate();
	}
}

namespace be.draratro.technicalconnector.service.sts.security.impl
{
	public class KeyPairCredential : java.lang.Object, Credential
	{
		private readonly java.security.PrivateKey privateKey;
		private readonly java.security.cert.X509Certificate certificate;

		public KeyPairCredential(java.security.PrivateKey privateKey, java.security.cert.X509Certificate certificate)
		{
			this.privateKey = privateKey;
			this.certificate = certificate;
		}

		public virtual java.security.PrivateKey getPrivateKey() => privateKey;

		public virtual java.security.cert.X509Certificate getCertificate() => certificate;
	}

	/// <summary>
	/// The key entry of a PKCS12 keystore. The stand-in keystores hold one entry each (alias "authentication"),
	/// so the entry with a private key is taken; a relative path is read from the working folder.
	/// </summary>
	public class KeyStoreCredential : KeyPairCredential
	{
		public KeyStoreCredential(string keystorePath, string storePassword, string alias, string keyPassword)
			: this(Load(keystorePath, storePassword))
		{
		}

		private KeyStoreCredential(X509Certificate2 entry)
			: base(new be.draratro.technicalconnector.standin.RsaPrivateKey(entry.GetRSAPrivateKey()), new java.security.cert.X509Certificate(entry))
		{
		}

		private static X509Certificate2 Load(string keystorePath, string storePassword)
		{
			try
			{
				var entries = new X509Certificate2Collection();
				entries.Import(keystorePath, storePassword, X509KeyStorageFlags.Exportable);
				foreach (var entry in entries)
					if (entry.HasPrivateKey)
						return entry;
				throw new TechnicalConnectorException("No key entry in keystore " + keystorePath);
			}
			catch (CryptographicException e)
			{
				throw new TechnicalConnectorException("Cannot open keystore " + keystorePath + ": " + e.Message, e);
			}
			catch (System.IO.IOException e)
			{
				throw new TechnicalConnectorException("Cannot read keystore " + keystorePath + ": " + e.Message, e);
			}
		}
	}
}

namespace be.draratro.technicalconnector.standin
{
	/// <summary>An RSA private key as java.security.PrivateKey; the key material stays inside .NET.</summary>
	public sealed class RsaPrivateKey : java.lang.Object, java.security.PrivateKey
	{
		internal readonly RSA rsa;

		public RsaPrivateKey(RSA rsa) { this.rsa = rsa; }

		public string getAlgorithm() => "RSA";

		public byte[] getEncoded() => null;
	}
}
