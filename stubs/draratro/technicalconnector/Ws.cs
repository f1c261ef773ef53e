// Stand-in for the generic web-service sender of the technical connector (be.draratro.technicalconnector.ws
// GenericWsSender, impl.GenericWsSenderImpl, domain GenericRequest, GenericResponse, HandlerChain, HandlerPosition):
// builds a SOAP 1.1 envelope with the marshalled payload, puts the SAML assertion with the holder-of-key certificate
// and its signature of the body in a WS-Security header, runs the registered handlers on the request and (in reverse
// order) on the answer, POSTs to the endpoint with the SOAP action and hands back the answer's body content.
using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.sts.security;
using be.draratro.technicalconnector.standin;
using be.draratro.technicalconnector.ws.domain;
using javax.xml.soap;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;

namespace be.draratro.technicalconnector.ws
{
	public interface GenericWsSender
	{
		GenericResponse send(GenericRequest request);
	}
}

namespace be.draratro.technicalconnector.ws.domain
{
	/// <summary>Where in the chain a handler runs; the stand-in runs all handlers after the security header is made.</summary>
	[Serializable]
	public sealed class HandlerPosition : java.lang.Enum
	{
		public static readonly HandlerPosition AFTER = new HandlerPosition("AFTER", 0);

		private HandlerPosition(string name, int ordinal) : base(name, ordinal) { }

		public static HandlerPosition[] values() => new[] { AFTER };

		public static HandlerPosition valueOf(string name) => (HandlerPosition)java.lang.Enum.valueOf(IKVM.Runtime.ClassLiteral<HandlerPosition>.Value, name);

		[Serializable]
		[IKVM.Attributes.HideFromJava]
		public enum __Enum { AFTER }
	}

	public class HandlerChain : java.lang.Object
	{
		internal readonly java.util.ArrayList handlers = new java.util.ArrayList();

		public virtual HandlerChain register(HandlerPosition position, Handler handler)
		{
			handlers.add(handler);
			return this;
		}
	}

	public class GenericRequest : java.lang.Object
	{
		internal object payload;
		internal string endpoint;
		internal string soapAction;
		internal readonly java.util.ArrayList handlers = new java.util.ArrayList();
		internal org.w3c.dom.Element assertion;
		internal Credential credential;

		public virtual void setPayload(object payload) { this.payload = payload; }

		public virtual void setEndpoint(string endpoint) { this.endpoint = endpoint; }

		public virtual void setSoapAction(string soapAction) { this.soapAction = soapAction; }

		public virtual void addHandlerChain(HandlerChain chain) { handlers.addAll(chain.handlers); }

		/// <summary>Secures the request with the SAML assertion, confirmed by the holder-of-key credential.</summary>
		public virtual void setSamlSecured(org.w3c.dom.Element assertion, Credential credential)
		{
			this.assertion = assertion;
			this.credential = credential;
		}
	}

	public class GenericResponse : java.lang.Object
	{
		private readonly SOAPMessage message;

		internal GenericResponse(SOAPMessage message) { this.message = message; }

		/// <summary>The content of the answer's body as XML text; a SOAP fault is thrown as SOAPException.</summary>
		public virtual string asString()
		{
			var body = message.getSOAPBody();
			if (body.hasFault())
				throw new SOAPException(body.getFault().getFaultString());
			foreach (XmlNode child in ((XmlElement)org.w3c.dom.DomNodes.unwrap(body)).ChildNodes)
				if (child is XmlElement content)
					return content.OuterXml;
			return null;
		}
	}
}

namespace be.draratro.technicalconnector.ws.impl
{
	public class GenericWsSenderImpl : java.lang.Object, GenericWsSender
	{
		internal const string WSSE = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
		internal const string DS = "http://www.w3.org/2000/09/xmldsig#";

		public virtual GenericResponse send(GenericRequest request)
		{
			var message = MessageFactory.newInstance().createMessage();
			var body = message.getSOAPBody();
			var payloadType = request.payload is javax.xml.bind.JAXBElement element ? (Type)element.getDeclaredType() : request.payload.GetType();
			javax.xml.bind.JAXBContext.newInstance(payloadType).createMarshaller().marshal(request.payload, body);
			if (request.assertion != null)
				Secure(message, request.assertion, request.credential);

			var outbound = new SOAPMessageContextImpl(message, true);
			for (int i = 0; i < request.handlers.size(); i++)
				((Handler)request.handlers.get(i)).handleMessage(outbound);

			var bytes = new java.io.ByteArrayOutputStream();
			message.writeTo(bytes);
			var answer = Http.Send(request.endpoint, bytes.toByteArray(), "text/xml; charset=utf-8", request.soapAction ?? "", out int status, false);
			SOAPMessage response;
			try
			{
				response = MessageFactory.newInstance().createMessage(new MimeHeaders(), new java.io.ByteArrayInputStream(answer));
			}
			catch (SOAPException e)
			{
				throw new TechnicalConnectorException(request.endpoint + " answered " + status + " without a SOAP envelope: " + Encoding.UTF8.GetString(answer), e);
			}

			var inbound = new SOAPMessageContextImpl(response, false);
			bool fault = response.getSOAPBody().hasFault();
			for (int i = request.handlers.size() - 1; i >= 0; i--)
			{
				var handler = (Handler)request.handlers.get(i);
				if (fault)
					handler.handleFault(inbound);
				else
					handler.handleMessage(inbound);
			}
			return new GenericResponse(response);
		}

		// wsse:Security with the assertion, the holder-of-key certificate and its RSA-SHA256 signature of the body as
		// written (Body's OuterXml in UTF-8).
		private static void Secure(SOAPMessage message, org.w3c.dom.Element assertion, Credential credential)
		{
			var header = (XmlElement)org.w3c.dom.DomNodes.unwrap(message.getSOAPHeader());
			var body = (XmlElement)org.w3c.dom.DomNodes.unwrap(message.getSOAPBody());
			var document = header.OwnerDocument;
			var security = document.CreateElement("wsse", "Security", WSSE);
			security.SetAttribute("mustUnderstand", header.NamespaceURI, "1");
			header.AppendChild(security);
			security.AppendChild(document.ImportNode(org.w3c.dom.DomNodes.unwrap(assertion), true));
			if (credential == null)
				return;
			var token = document.CreateElement("wsse", "BinarySecurityToken", WSSE);
			token.InnerText = Convert.ToBase64String(credential.getCertificate().asX509Certificate2().RawData);
			security.AppendChild(token);
			var signature = document.CreateElement("ds", "SignatureValue", DS);
			signature.InnerText = Convert.ToBase64String(((RsaPrivateKey)credential.getPrivateKey()).rsa
				.SignData(Encoding.UTF8.GetBytes(body.OuterXml), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1));
			security.AppendChild(signature);
		}
	}
}
