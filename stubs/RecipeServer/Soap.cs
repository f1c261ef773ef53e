// Stand-in for the central prescription service's SOAP front: the endpoints of the executor, prescriber and patient
// port types, each dispatching a request by the local name of the SOAP body's element to a registered operation.
//
// How to use (ExecutorOperations.cs, PatientOperations.cs, PrescriberOperations.cs):
// - Register: each file has `internal static void Register()` (called once by Program.Start) that calls
//   Soap.Register(Soap.EXECUTOR | Soap.PRESCRIBER | Soap.PATIENT, "BodyElementLocalName", call => ...);
//   the local name is the request's element (V4: "GetPrescriptionForExecutorRequest"; Dev modules: the root
//   element of the be.recipe.services.* request, e.g. "createPrescription").
// - Read: `var request = call.Request<GetPrescriptionForExecutorRequestType>();` (the body element as that type), then
//   `var param = call.Param<GetPrescriptionForExecutorParam>(request.getSecuredGetPrescriptionForExecutorRequest()
//   .getSecuredContent());` (or just `call.Param<GetPrescriptionForExecutorParam>()`, which finds the request's
//   SecuredContent / *ParamSealed element itself) unseals with the service's key, records the sender (call.Sender, call.Id("NIHII"),
//   call.Ssin) and unmarshals the param. The shared data is Store.Instance (Store.cs; add what
//   your operations need in a `partial class Store` of your own file).
// - Answer: build the result (be.recipe.services.*), `Soap.Ok(result)` sets the success status ("200"), then seal
//   it with the param's key: `Soap.Secured(result, param.getSymmKey())` gives the SecuredContentType of a V4
//   response, `Soap.Seal(result, key)` the bytes (Dev responses' *ResultSealed). Return what goes into the body:
//   a JAXBElement (`new ObjectFactory().createXxxResponse(response)` of protocol v4) or a root-annotated object
//   (Dev responses).
// - Error: `Soap.Error(result, Soap.NOT_ALLOWED, "error.prescription.rid.unknown", args...)` fills the status the
//   connector's checkStatus reads (code, messageCode = the label key, messages = the connector's label text in
//   each language, or the service's own message of that key, in Soap.Messages); seal and answer as
//   above. `throw new SoapFault("text")` answers a SOAP fault instead (the request itself was not acceptable).
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using be.belvilio.draratro.etee.crypto.decrypt;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.standin;

namespace RecipeServer
{
	/// <summary>An operation: answers the call with the object to marshal into the SOAP body.</summary>
	internal delegate object Operation(SoapCall call);

	/// <summary>A request that the operation cannot take (not sealed for the service, unknown element ...).</summary>
	internal sealed class SoapFault : Exception
	{
		internal SoapFault(string message) : base(message) { }
	}

	/// <summary>One SOAP request to a port type: its body element, and after Param the sender.</summary>
	internal sealed class SoapCall
	{
		internal XmlElement Body;
		internal X509Certificate2 Sender;

		/// <summary>The body element as the request class (a protocol v4 *RequestType or a Dev request).</summary>
		internal T Request<T>()
			=> (T)javax.xml.bind.JAXBContext.newInstance(typeof(T)).createUnmarshaller()
				.unmarshal(org.w3c.dom.DomNodes.wrap(Body), typeof(T)).getValue();

		/// <summary>Unseals content sealed for the service, records who signed it, and reads it as T.</summary>
		internal T Param<T>(byte[] sealedContent)
		{
			UnsealedData unsealed;
			try
			{
				unsealed = DataUnsealerFactory.create(Soap.Keys).unseal(sealedContent);
			}
			catch (java.security.GeneralSecurityException e)
			{
				throw new SoapFault("The request is not sealed for the prescription service: " + e.getMessage());
			}
			Sender = unsealed.getSignatureCert()?.asX509Certificate2();
			if (Sender == null)
				throw new SoapFault("The request is not signed");
			return Soap.Read<T>(unsealed.getContentAsByte());
		}

		/// <summary>
		/// Param from the request's own sealed content: the SecuredContent of a V4 request, or the *ParamSealed element
		/// of a Dev request.
		/// </summary>
		internal T Param<T>()
		{
			foreach (XmlElement element in Body.GetElementsByTagName("*"))
				if (element.LocalName == "SecuredContent" || element.LocalName.EndsWith("ParamSealed"))
					return Param<T>(Convert.FromBase64String(element.InnerText));
			throw new SoapFault("The request has no sealed content");
		}

		/// <summary>The sender's identifier of that type (SSIN, NIHII, NIHII-PHARMACY, NIHII-HOSPITAL, CBE), or null.</summary>
		internal string Id(string type) => Parties.Identifier(Sender, type);

		internal string Ssin => Id("SSIN");
	}

	internal static class Soap
	{
		internal const string EXECUTOR = "/recipe/v4/executor";
		internal const string PRESCRIBER = "/recipe/v4/prescriber";
		internal const string PATIENT = "/recipe/v4/patient";

		/// <summary>Status codes: success as the connector's DRARATRO_SUCCESS_CODE_200; refusals all "300", the one code
		/// the typed clients take as a rejection (AbstractRecipeClient.rejected); the modules take any other code as an error.</summary>
		internal const string SUCCESS = "200";
		internal const string NOT_ALLOWED = "300";
		internal const string FORBIDDEN = "300";
		internal const string UNKNOWN = "300";

		private static readonly Dictionary<string, Dictionary<string, Operation>> ports =
			new Dictionary<string, Dictionary<string, Operation>>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The service's settings (server.properties), set by Program.Start.</summary>
		internal static Dictionary<string, string> Settings = new Dictionary<string, string>();

		/// <summary>The service's own private keys (alias to key), set by Program.Start.</summary>
		internal static java.util.Map Keys;

		internal static void Register(string port, string element, Operation operation)
		{
			lock (ports)
			{
				if (!ports.TryGetValue(port, out var operations))
					ports[port] = operations = new Dictionary<string, Operation>();
				operations[element] = operation;
			}
		}

		/// <summary>Reads XML bytes as T (root element or declared type).</summary>
		internal static T Read<T>(byte[] xml)
		{
			var document = new XmlDocument { XmlResolver = null };
			document.Load(new MemoryStream(xml));
			return (T)javax.xml.bind.JAXBContext.newInstance(typeof(T)).createUnmarshaller()
				.unmarshal(org.w3c.dom.DomNodes.wrap(document.DocumentElement), typeof(T)).getValue();
		}

		/// <summary>The result as XML bytes, the form the connector's MarshallerHelper reads.</summary>
		internal static byte[] Write(object result)
		{
			var bytes = new java.io.ByteArrayOutputStream();
			javax.xml.bind.JAXBContext.newInstance(result.GetType()).createMarshaller().marshal(result, bytes);
			return bytes.toByteArray();
		}

		/// <summary>The result marshalled and encrypted with the param's symmetric key (AES/ECB/PKCS5, raw key bytes).</summary>
		internal static byte[] Seal(object result, byte[] symmKey)
		{
			using (var aes = Aes.Create())
			{
				aes.Key = symmKey;
				return aes.EncryptEcb(Write(result), PaddingMode.PKCS7);
			}
		}

		internal static be.belvilio.draratro.recipe.core.v4.SecuredContentType Secured(object result, byte[] symmKey)
		{
			var secured = new be.belvilio.draratro.recipe.core.v4.SecuredContentType();
			secured.setSecuredContent(Seal(result, symmKey));
			return secured;
		}

		internal static T Ok<T>(T result) where T : be.recipe.services.core.ResponseType
		{
			var status = new be.recipe.services.core.StatusType();
			status.setCode(SUCCESS);
			result.setStatus(status);
			return result;
		}

		/// <summary>An error status: the code, the message key and its text in the languages of the connector's labels, and a
		/// validation report (read by the typed clients) naming the key for the whole request.</summary>
		internal static T Error<T>(T result, string code, string key, params object[] args) where T : be.recipe.services.core.ResponseType
		{
			var status = new be.recipe.services.core.StatusType();
			status.setCode(code);
			status.setMessageCode(key);
			foreach (var lang in be.recipe.services.core.LangageType.values())
			{
				var message = new be.recipe.services.core.LocalisedString();
				message.setLang(lang);
				message.setValue(Label(key, args));
				status.getMessages().add(message);
			}
			var violation = new be.recipe.services.core.ValidationReport.Violation();
			violation.setName(key);
			violation.setPropertyPath("");
			status.setValidationReport(new be.recipe.services.core.ValidationReport());
			status.getValidationReport().getViolations().add(violation);
			result.setStatus(status);
			return result;
		}

		/// <summary>The service's own messages, for the refusals the connector has no label of.</summary>
		private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
		{
			["error.feedback.not.requested"] = "The prescriber of {0} did not ask for feedback.",
			["error.prescription.status.revoke"] = "The prescription {0} is {1}: it cannot be revoked.",
			["error.prescription.status.change"] = "The prescription {0} is {1}: it cannot be {2}.",
			["error.reservation.status.change"] = "The reservation of {0} is {1}: it cannot become {2}.",
			["error.reservation.not.here"] = "There is no reservation of this prescription at this executor.",
			["error.reservation.executor.missing"] = "The executor id is missing.",
			["error.reservation.executor.disabled"] = "The executor {0} does not take reservations.",
			["error.reservation.status"] = "The prescription is {0}; it cannot be reserved.",
			["error.prescription.status.revoke.patient"] = "The prescription is {0}; it cannot be revoked.",
			["error.reservation.cancel.none"] = "The prescription {0} has no reservation to cancel.",
			["error.reservation.none"] = "The prescription {0} has no reservation.",
			["error.reservation.exists"] = "The prescription {0} is already reserved.",
		};

		/// <summary>The connector's label for the key (placeholders filled), else the service's own message.</summary>
		internal static string Label(string key, params object[] args)
		{
			try
			{
				return be.business.connector.core.utils.I18nHelper.getLabel(key, args);
			}
			catch (Exception)
			{
				return java.text.MessageFormat.format(Messages.TryGetValue(key, out var text) ? text : key, args);
			}
		}

		/// <summary>The answer to a SOAP request to the port at that path.</summary>
		internal static Answer Handle(string port, byte[] body)
		{
			var call = new SoapCall();
			try
			{
				var document = new XmlDocument { XmlResolver = null };
				document.Load(new MemoryStream(body));
				var soapBody = document.DocumentElement?.GetElementsByTagName("Body", document.DocumentElement.NamespaceURI);
				if (soapBody == null || soapBody.Count == 0)
					throw new SoapFault("No SOAP body");
				foreach (XmlNode child in soapBody[0].ChildNodes)
					if (child is XmlElement element)
					{
						call.Body = element;
						break;
					}
				if (call.Body == null)
					throw new SoapFault("The SOAP body is empty");
				Operation operation = null;
				lock (ports)
					if (ports.TryGetValue(port, out var operations))
						operations.TryGetValue(call.Body.LocalName, out operation);
				if (operation == null)
					throw new SoapFault("No operation " + call.Body.LocalName + " at " + port);
				return Envelope(operation(call), null);
			}
			catch (SoapFault e)
			{
				return Envelope(e.Message, "soapenv:Client");
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				return Envelope("The prescription service failed: " + e.Message, "soapenv:Server");
			}
		}

		/// <summary>The SOAP envelope with the content in its body, or a fault with that code and the content as its text.</summary>
		private static Answer Envelope(object content, string faultCode)
		{
			const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";
			var document = new XmlDocument();
			var envelope = document.CreateElement("soapenv", "Envelope", SOAP);
			document.AppendChild(envelope);
			envelope.AppendChild(document.CreateElement("soapenv", "Header", SOAP));
			var body = document.CreateElement("soapenv", "Body", SOAP);
			envelope.AppendChild(body);
			if (faultCode != null)
			{
				var soapFault = document.CreateElement("soapenv", "Fault", SOAP);
				body.AppendChild(soapFault);
				soapFault.AppendChild(document.CreateElement("faultcode")).InnerText = faultCode;
				soapFault.AppendChild(document.CreateElement("faultstring")).InnerText = (string)content;
			}
			else if (content != null)
			{
				var type = content is javax.xml.bind.JAXBElement element ? (Type)element.getDeclaredType() : content.GetType();
				javax.xml.bind.JAXBContext.newInstance(type).createMarshaller().marshal(content, org.w3c.dom.DomNodes.wrap(body));
			}
			var answer = Answer.Xml(Encoding.UTF8.GetBytes(document.OuterXml));
			if (faultCode != null)
				answer.Status = 500;
			return answer;
		}
	}
}
