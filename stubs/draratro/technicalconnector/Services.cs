// Stand-in for the key directory and key service clients of the technical connector
// (be.draratro.technicalconnector.service ServiceFactory, keydepot.KeyDepotService, kgss.KgssService,
// kgss.impl.KgssServiceImpl, kgss.domain.KeyResult). They call the stand-in server over HTTP at the configured
// endpoint.etk and endpoint.kgss: the directory request and answer travel as plain XML; a key service request is
// sealed for the key service's ETK and signed by the caller, so the service knows who asks, and its answer is sealed
// for the ETK that the request names.
using System;
using System.IO;
using System.Net;
using be.belvilio.draratro.etee.crypto.decrypt;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.belvilio.draratro.etee.kgss._1_0.protocol;
using be.belvilio.draratro.etkdepot._1_0.protocol;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.keydepot;
using be.draratro.technicalconnector.service.kgss;
using be.draratro.technicalconnector.service.kgss.impl;
using be.draratro.technicalconnector.service.sts.security;
using be.draratro.technicalconnector.standin;

namespace be.draratro.technicalconnector.service
{
	public sealed class ServiceFactory : java.lang.Object
	{
		private ServiceFactory() { }

		public static KeyDepotService getKeyDepotService() => new KeyDepotServiceImpl();

		public static KgssService getKgssService() => new KgssServiceImpl();

		private sealed class KeyDepotServiceImpl : java.lang.Object, KeyDepotService
		{
			public GetEtkResponse getETK(GetEtkRequest request)
				=> (GetEtkResponse)Http.Unmarshal(Http.Post(Http.Endpoint("endpoint.etk"), Http.Marshal(request)), typeof(GetEtkResponse));
		}
	}
}

namespace be.draratro.technicalconnector.service.keydepot
{
	public interface KeyDepotService
	{
		GetEtkResponse getETK(GetEtkRequest request);
	}
}

namespace be.draratro.technicalconnector.service.kgss.domain
{
	/// <summary>A key of the key service: the secret key and its id.</summary>
	public class KeyResult : java.lang.Object
	{
		private readonly javax.crypto.SecretKey secretKey;
		private readonly string keyId;

		public KeyResult(javax.crypto.SecretKey secretKey, string keyId)
		{
			this.secretKey = secretKey;
			this.keyId = keyId;
		}

		public virtual javax.crypto.SecretKey getSecretKey() => secretKey;

		public virtual string getKeyId() => keyId;
	}
}

namespace be.draratro.technicalconnector.service.kgss
{
	public interface KgssService
	{
		/// <summary>Asks for a new key that the allowed readers of the request may fetch later.</summary>
		GetNewKeyResponseContent getNewKey(GetNewKeyRequestContent request, Credential encryption, java.util.Map decryptionKeys, byte[] etkKgss);

		/// <summary>Fetches a key by id; the service hands it out only to a reader on the key's access list.</summary>
		GetKeyResponseContent getKey(GetKeyRequestContent request, Credential encryption, Credential service, org.w3c.dom.Element samlAssertion, java.util.Map decryptionKeys, byte[] etkKgss);
	}
}

namespace be.draratro.technicalconnector.service.kgss.impl
{
	public class KgssServiceImpl : java.lang.Object, KgssService
	{
		/// <summary>Nothing to set up: the endpoint is read at each call.</summary>
		public virtual void bootstrap() { }

		public virtual GetNewKeyResponseContent getNewKey(GetNewKeyRequestContent request, Credential encryption, java.util.Map decryptionKeys, byte[] etkKgss)
			=> (GetNewKeyResponseContent)Call(request, encryption, decryptionKeys, etkKgss, typeof(GetNewKeyResponseContent));

		/// <summary>The request is signed with the first credential (the holder-of-key one, as the connector passes them).</summary>
		public virtual GetKeyResponseContent getKey(GetKeyRequestContent request, Credential encryption, Credential service, org.w3c.dom.Element samlAssertion, java.util.Map decryptionKeys, byte[] etkKgss)
			=> (GetKeyResponseContent)Call(request, encryption, decryptionKeys, etkKgss, typeof(GetKeyResponseContent));

		private static object Call(object request, Credential signer, java.util.Map decryptionKeys, byte[] etkKgss, Type responseType)
		{
			byte[] sealedRequest;
			try
			{
				sealedRequest = DataSealerFactory.create(signer).seal(EncryptionTokenFactory.getInstance().create(etkKgss), Http.Marshal(request));
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new TechnicalConnectorException("Cannot seal the key service request: " + e.getMessage(), e);
			}
			var sealedResponse = Http.Post(Http.Endpoint("endpoint.kgss"), sealedRequest);
			try
			{
				return Http.Unmarshal(DataUnsealerFactory.create(decryptionKeys).unseal(sealedResponse).getContentAsByte(), responseType);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new TechnicalConnectorException("Cannot unseal the key service answer: " + e.getMessage(), e);
			}
		}
	}
}

namespace be.draratro.technicalconnector.standin
{
	/// <summary>HTTP and XML binding for the stand-in clients.</summary>
	internal static class Http
	{
		internal static string Endpoint(string property)
		{
			var endpoint = ConfigFactory.getConfigValidator().getProperty(property);
			if (string.IsNullOrWhiteSpace(endpoint))
				throw new TechnicalConnectorException("No " + property + " in the configuration");
			return endpoint.Trim();
		}

		internal static byte[] Marshal(object value)
		{
			var bytes = new java.io.ByteArrayOutputStream();
			javax.xml.bind.JAXBContext.newInstance(value.GetType()).createMarshaller().marshal(value, bytes);
			return bytes.toByteArray();
		}

		internal static object Unmarshal(byte[] xml, Type type)
			=> javax.xml.bind.JAXBContext.newInstance(type).createUnmarshaller().unmarshal(new java.io.ByteArrayInputStream(xml));

		/// <summary>POSTs the body and returns the answer; an error status or no connection becomes a TechnicalConnectorException.</summary>
		internal static byte[] Post(string endpoint, byte[] body, string contentType = "application/octet-stream", string soapAction = null)
		{
			return Send(endpoint, body, contentType, soapAction, out int status, true);
		}

		internal static byte[] Send(string endpoint, byte[] body, string contentType, string soapAction, out int status, bool failOnError)
		{
			try
			{
				var request = (HttpWebRequest)WebRequest.Create(endpoint);
				request.Method = "POST";
				request.ContentType = contentType;
				if (soapAction != null)
					request.Headers["SOAPAction"] = soapAction;
				request.ContentLength = body.Length;
				using (var stream = request.GetRequestStream())
					stream.Write(body, 0, body.Length);
				HttpWebResponse response;
				try
				{
					response = (HttpWebResponse)request.GetResponse();
				}
				catch (WebException e) when (e.Response is HttpWebResponse failed)
				{
					response = failed;
				}
				using (response)
				using (var stream = response.GetResponseStream())
				{
					var answer = new MemoryStream();
					stream.CopyTo(answer);
					status = (int)response.StatusCode;
					if (failOnError && status >= 300)
						throw new TechnicalConnectorException(endpoint + " answered " + status + ": " + System.Text.Encoding.UTF8.GetString(answer.ToArray()));
					return answer.ToArray();
				}
			}
			catch (WebException e)
			{
				throw new TechnicalConnectorException("Cannot reach " + endpoint + ": " + e.Message, e);
			}
		}
	}
}
