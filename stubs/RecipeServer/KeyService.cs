// Stand-in for the platform's key service (KGSS): makes new AES keys with an id and the access list (allowed readers)
// that the creator gives, and hands a stored key by id only to a reader on its list. A request is sealed for the key
// service and signed by the caller; the caller is the holder of that signing certificate (issued by the stand-in CA),
// with the attributes that Parties derives from it. Answers are sealed for the ETK the request names.
using System;
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using be.belvilio.draratro.etee.crypto.decrypt;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.etee.kgss._1_0.protocol;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.standin;

namespace RecipeServer
{
	internal sealed class KeyService
	{
		private sealed class StoredKey
		{
			internal byte[] Key;
			internal java.util.List AllowedReaders;
		}

		private readonly ConcurrentDictionary<string, StoredKey> keys = new ConcurrentDictionary<string, StoredKey>();
		private readonly KeyPairCredential credential;
		private readonly java.util.HashMap privateKeys = new java.util.HashMap();
		private readonly X509Certificate2 ca;

		internal KeyService(X509Certificate2 keystore, X509Certificate2 ca)
		{
			var privateKey = new RsaPrivateKey(keystore.GetRSAPrivateKey());
			credential = new KeyPairCredential(privateKey, new java.security.cert.X509Certificate(keystore));
			privateKeys.put("authentication", privateKey);
			this.ca = ca;
		}

		internal Answer Handle(byte[] body)
		{
			UnsealedData request;
			try
			{
				request = DataUnsealerFactory.create(privateKeys).unseal(body);
			}
			catch (java.security.GeneralSecurityException e)
			{
				return Answer.Text(400, "The request is not sealed for the key service: " + e.getMessage());
			}
			var caller = request.getSignatureCert()?.asX509Certificate2();
			if (caller == null || !IssuedByCa(caller))
				return Answer.Text(403, "The request is not signed by a known party");
			var content = Encoding.UTF8.GetString(request.getContentAsByte());
			object response;
			byte[] etk;
			if (content.Contains("GetNewKeyRequestContent"))
			{
				var newKey = (GetNewKeyRequestContent)Xml.Read(request.getContentAsByte(), typeof(GetNewKeyRequestContent));
				var stored = new StoredKey { Key = RandomNumberGenerator.GetBytes(16), AllowedReaders = newKey.getAllowedReaders() };
				var id = RandomNumberGenerator.GetBytes(16);
				keys[Convert.ToBase64String(id)] = stored;
				Console.WriteLine("KGSS: new key " + Convert.ToBase64String(id) + " for " + caller.Subject);
				var answer = new GetNewKeyResponseContent();
				answer.setNewKey(stored.Key);
				answer.setNewKeyIdentifier(id);
				response = answer;
				etk = newKey.getETK();
			}
			else
			{
				var getKey = (GetKeyRequestContent)Xml.Read(request.getContentAsByte(), typeof(GetKeyRequestContent));
				var id = Convert.ToBase64String(getKey.getKeyIdentifier() ?? new byte[0]);
				if (!keys.TryGetValue(id, out var stored))
					return Answer.Text(404, "Unknown key " + id);
				if (!MayRead(caller, stored.AllowedReaders))
				{
					Console.WriteLine("KGSS: key " + id + " refused to " + caller.Subject);
					return Answer.Text(403, "Access to key " + id + " denied: " + caller.Subject + " is not on its access list");
				}
				var answer = new GetKeyResponseContent();
				answer.setKey(stored.Key);
				response = answer;
				etk = getKey.getETK();
			}
			return Answer.Bytes(DataSealerFactory.create(credential).seal(EncryptionTokenFactory.getInstance().create(etk), Xml.Write(response)));
		}

		// A reader matches an attribute of the caller with its namespace and name, and one of its values (any when none).
		private static bool MayRead(X509Certificate2 caller, java.util.List allowedReaders)
		{
			var attributes = Parties.Attributes(caller);
			for (int i = 0; i < allowedReaders.size(); i++)
			{
				var reader = (CredentialType)allowedReaders.get(i);
				foreach (var attribute in attributes)
				{
					if (attribute[0] != reader.getNamespace() || attribute[1] != reader.getName())
						continue;
					var values = reader.getValues();
					if (values.isEmpty() || values.contains(attribute[2]))
						return true;
				}
			}
			return false;
		}

		private bool IssuedByCa(X509Certificate2 certificate)
		{
			using (var chain = new X509Chain())
			{
				chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
				chain.ChainPolicy.CustomTrustStore.Add(ca);
				chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
				return chain.Build(certificate);
			}
		}
	}
}
