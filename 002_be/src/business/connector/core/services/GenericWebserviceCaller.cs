/*
 * Sends a request object through a handler chain to a SAML-secured endpoint and maps the reply
 * into a given type. Every public overload ends in the four-argument callGenericWebservice. The
 * flag-based overloads copy their arguments into a GenericWebserviceRequest. The two-argument
 * overload takes the SAML assertion and the holder-of-key key pair from the current session, while
 * the eleven-argument overload takes them from the caller. The core method validates the request,
 * builds a GenericRequest, registers the chosen handlers and signs it. It then sends it with a new
 * GenericWsSenderImpl, logs the send and mapping times, and unmarshals the reply string with
 * JaxContextCentralizer. Connector and SOAP failures are rethrown as IntegrationModuleException.
 */
using be.cyrevia.gfddpp.common.utils;
using be.business.connector.core.exceptions;
using be.business.connector.core.handlers;
using be.business.connector.core.utils;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.session;
using be.draratro.technicalconnector.ws;
using be.draratro.technicalconnector.ws.domain;
using be.draratro.technicalconnector.ws.impl;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.xml.soap;
using org.apache.commons.lang3;
using org.slf4j;
using org.w3c.dom;

namespace be.business.connector.core.services
{
    /// <summary>
    /// Static entry points that build a GenericWebserviceRequest and send it through the draraTro
    /// generic sender with a SAML assertion and holder-of-key signing.
    /// </summary>
    public abstract class GenericWebserviceCaller : Object
	{
		[Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger LOG;
		private static GenericWsSender sender;
		[Signature("<T:Ljava/lang/Object;>(Lbe/business/connector/core/services/GenericWebserviceRequest;Ljava/lang/Class<TT;>;)TT;")]
		[Throws(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		public static object callGenericWebservice(GenericWebserviceRequest genericWebserviceRequest, Class responseType)
		{
			// The session is checked by assertValidSession before its SAML token or credential is
			// read, so an invalid session fails before anything is built.
			SessionItem session = Session.getInstance().getSession();
			SessionValidator.assertValidSession(session);
			Element assertion = session.getSAMLToken().getAssertion();
			KeyPairCredential keyPairCredential;
			try
			{
                // Only a TechnicalConnectorException from reading the holder-of-key credential is
                // wrapped here; the credential is fetched twice, once for the private key and once
                // for the certificate.
                keyPairCredential = new KeyPairCredential(session.getHolderOfKeyCredential().getPrivateKey(), session.getHolderOfKeyCredential().getCertificate());
			}
			catch (TechnicalConnectorException e)
			{
				GenericWebserviceCaller.LOG.error("Error generic webservice", e);
                throw new IntegrationModuleException(e);
			}
			return GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, responseType, assertion, keyPairCredential);
		}
        
		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/Object;Ljava/lang/Class<TT;>;Ljava/lang/String;Ljava/lang/String;ZZZZLjava/lang/String;)TT;")]
		public static object callGenericWebservice(object request, Class responseType, string endpointName, string serviceName, bool addLoggingHandler, bool addSoapFaultHandler, bool addMustUnderstandHandler, bool addInsurabilityHandler, string soapAction)
		{
			// The bool-to-int copies are converted straight back with != 0, so each flag reaches
			// the request unchanged.
			int addLoggingHandler2 = addLoggingHandler ? 1 : 0;
			int addSoapFaultHandler2 = addSoapFaultHandler ? 1 : 0;
			int addMustUnderstandHandler2 = addMustUnderstandHandler ? 1 : 0;
			int addInsurabilityHandler2 = addInsurabilityHandler ? 1 : 0;
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(request);
			genericWebserviceRequest.setRequestType(ikvm.runtime.Util.getClassFromObject(request));
			genericWebserviceRequest.setEndpoint(endpointName);
			genericWebserviceRequest.setServiceName(serviceName);
			genericWebserviceRequest.setAddLoggingHandler(addLoggingHandler2 != 0);
			genericWebserviceRequest.setAddSoapFaultHandler(addSoapFaultHandler2 != 0);
			genericWebserviceRequest.setAddMustUnderstandHandler(addMustUnderstandHandler2 != 0);
			genericWebserviceRequest.setAddInsurabilityHandler(addInsurabilityHandler2 != 0);
			genericWebserviceRequest.setSoapAction(soapAction);
			return GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, responseType);
		}
        
		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/Object;Ljava/lang/Class<*>;Ljava/lang/Class<TT;>;Ljava/lang/String;Ljava/lang/String;ZZZZ)TT;")]
		[Throws(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		public static object callGenericWebservice(object request, Class requestType, Class responseType, string endpoint, string serviceName, bool addLoggingHandler, bool addSoapFaultHandler, bool addMustUnderstandHandler, bool addInsurabilityHandler)
		{
			int addLoggingHandler2 = addLoggingHandler ? 1 : 0;
			int addSoapFaultHandler2 = addSoapFaultHandler ? 1 : 0;
			int addMustUnderstandHandler2 = addMustUnderstandHandler ? 1 : 0;
			int addInsurabilityHandler2 = addInsurabilityHandler ? 1 : 0;
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(request);
			genericWebserviceRequest.setRequestType(requestType);
			genericWebserviceRequest.setEndpoint(endpoint);
			genericWebserviceRequest.setServiceName(serviceName);
			genericWebserviceRequest.setAddLoggingHandler(addLoggingHandler2 != 0);
			genericWebserviceRequest.setAddSoapFaultHandler(addSoapFaultHandler2 != 0);
			genericWebserviceRequest.setAddMustUnderstandHandler(addMustUnderstandHandler2 != 0);
			genericWebserviceRequest.setAddInsurabilityHandler(addInsurabilityHandler2 != 0);
			return GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, responseType);
		}
        [Signature("<T:Ljava/lang/Object;>(Lbe/business/connector/core/services/GenericWebserviceRequest;Ljava/lang/Class<TT;>;Lorg/w3c/dom/Element;Lbe/draratro/technicalconnector/service/sts/security/impl/KeyPairCredential;)TT;")]
		[Throws(new string[]
		{
			"be.business.connector.core.exceptions.IntegrationModuleException"
		})]
		public static object callGenericWebservice(GenericWebserviceRequest genericWebserviceRequest, Class responseType, Element samlAssertions, KeyPairCredential keyPairCredential)
		{
			// These checks run before the try block, so a missing request, payload or endpoint
			// raises the Validate exception directly instead of an IntegrationModuleException.
			Validate.notNull(genericWebserviceRequest, "genericWebserviceRequest must be specified", new object[0]);
			Validate.notNull(genericWebserviceRequest.getRequest(), "request must be specified", new object[0]);
			Validate.notNull(genericWebserviceRequest.getEndpoint(), "endpoint must be specified", new object[0]);
			// A null service name becomes "", so the log line and the error label never show
			// "null".
			string text = StringUtils.defaultString(genericWebserviceRequest.getServiceName());
			try
			{
				GenericRequest genericRequest = new GenericRequest();
				genericRequest.setPayload(genericWebserviceRequest.getRequest());
				genericRequest.setEndpoint(genericWebserviceRequest.getEndpoint());
				genericRequest.setSoapAction(genericWebserviceRequest.getSoapAction());
				// Handlers are registered in a fixed order, logging, then SOAP fault, then
				// must-understand, all at the AFTER position.
				HandlerChain handlerChain = new HandlerChain();
				if (genericWebserviceRequest.isAddLoggingHandler())
				{
					GenericWebserviceCaller.LOG.info("LoggingHandler will be added");
					handlerChain.register(HandlerPosition.AFTER, new LoggingHandler());
				}
				if (genericWebserviceRequest.isAddSoapFaultHandler())
				{
					GenericWebserviceCaller.LOG.info("SoapFaultHandler will be added");
					handlerChain.register(HandlerPosition.AFTER, new SoapFaultHandler());
				}
				if (genericWebserviceRequest.isAddMustUnderstandHandler())
				{
					// A MustUnderstandHandler is added once for each property value under this key
					// that contains "MustUnderstandHandler". With no such value none is added even
					// when the flag is set, and with two such values two are added.
					Iterator iterator = PropertyHandler.getInstance().getMatchingProperties("connector.defaulthandlerchain.aftersecurity").iterator();
					while (iterator.hasNext())
					{
						string text2 = (string)iterator.next();
						string text3 = text2;
						if (text3.Contains("MustUnderstandHandler"))
						{
							GenericWebserviceCaller.LOG.info("MustUnderstandHandler will be added");
							handlerChain.register(HandlerPosition.AFTER, new MustUnderstandHandler());
						}
					}
				}
				genericRequest.addHandlerChain(handlerChain);
				// The SAML assertion and key pair are attached only after the handler chain has
				// been added.
				genericRequest.setSamlSecured(samlAssertions, keyPairCredential);
				long timeMillis = java.lang.System.currentTimeMillis();
				GenericResponse genericResponse = new GenericWsSenderImpl().send(genericRequest);
				long timeMillis2 = java.lang.System.currentTimeMillis();
				// The service name is joined to the message with no separator; with a null name
				// the message starts directly with "GenericWebservice".
				GenericWebserviceCaller.LOG.info(new StringBuilder().append(text).append("GenericWebservice received a response from service with endpoint:").append(genericWebserviceRequest.getEndpoint()).toString());
				GenericWebserviceCaller.LOG.debug("Action: [Get Response], Time: [{}]", Long.valueOf(timeMillis2 - timeMillis));
				long timeMillis3 = java.lang.System.currentTimeMillis();
				// The reply is unmarshalled from its string form into responseType; the mapping
				// time is logged apart from the send time.
				object @object = JaxContextCentralizer.getInstance().toObject(responseType, genericResponse.asString());
				long timeMillis4 = java.lang.System.currentTimeMillis();
				GenericWebserviceCaller.LOG.debug("Action: [Response Object Mapping], Time: [{}]", Long.valueOf(timeMillis4 - timeMillis3));
				return @object;
			}
			catch (global::System.Exception e2) when (e2 is ConnectorException || e2 is SOAPException)
			{
				java.lang.Exception ex = (java.lang.Exception)e2;
				GenericWebserviceCaller.LOG.error(string.Format("{0} generic webservice", ikvm.runtime.Util.getClassFromObject(ex).getSimpleName()), ex);
				string text4 = ex.getLocalizedMessage();
				if (ex.getCause() != null)
				{
					string causeMessage = Throwable.instancehelper_getLocalizedMessage(ex.getCause());
					if (!string.IsNullOrEmpty(causeMessage))
					{
						text4 = text4 + " \nCause is: " + causeMessage;
					}
				}
				string label = I18nHelper.getLabel("technical.connector.error.generic.webserive", new object[]
				{
					text,
					text4
				});
				throw new IntegrationModuleException(label, ex);
			}
			catch (global::System.Exception ex3)
			{
				// Any other exception that maps to java.lang.Exception is logged and wrapped. If
				// the mapping yields null, the original exception is rethrown unchanged.
				java.lang.Exception ex4 = ByteCodeHelper.MapException<java.lang.Exception>(ex3, ByteCodeHelper.MapFlags.None);
				if (ex4 == null)
				{
					throw;
				}
				GenericWebserviceCaller.LOG.error("Error generic webservice", ex4);
				throw new IntegrationModuleException(ex4);
			}
		}
		public GenericWebserviceCaller()
		{
		}
		[Signature("<T:Ljava/lang/Object;>(Ljava/lang/Object;Ljava/lang/Class<TT;>;Ljava/lang/String;Ljava/lang/String;ZZZZLjava/lang/String;Lorg/w3c/dom/Element;Lbe/draratro/technicalconnector/service/sts/security/impl/KeyPairCredential;)TT;")]
		public static object callGenericWebservice(object request, Class responseType, string endpointName, string serviceName, bool addLoggingHandler, bool addSoapFaultHandler, bool addMustUnderstandHandler, bool addInsurabilityHandler, string soapAction, Element samlAssertions, KeyPairCredential keyPairCredential)
		{
			int addLoggingHandler2 = addLoggingHandler ? 1 : 0;
			int addSoapFaultHandler2 = addSoapFaultHandler ? 1 : 0;
			int addMustUnderstandHandler2 = addMustUnderstandHandler ? 1 : 0;
			int addInsurabilityHandler2 = addInsurabilityHandler ? 1 : 0;
			GenericWebserviceRequest genericWebserviceRequest = new GenericWebserviceRequest();
			genericWebserviceRequest.setRequest(request);
			genericWebserviceRequest.setRequestType(ikvm.runtime.Util.getClassFromObject(request));
			genericWebserviceRequest.setEndpoint(endpointName);
			genericWebserviceRequest.setServiceName(serviceName);
			genericWebserviceRequest.setAddLoggingHandler(addLoggingHandler2 != 0);
			genericWebserviceRequest.setAddSoapFaultHandler(addSoapFaultHandler2 != 0);
			genericWebserviceRequest.setAddMustUnderstandHandler(addMustUnderstandHandler2 != 0);
			genericWebserviceRequest.setAddInsurabilityHandler(addInsurabilityHandler2 != 0);
			genericWebserviceRequest.setSoapAction(soapAction);
			return GenericWebserviceCaller.callGenericWebservice(genericWebserviceRequest, responseType, samlAssertions, keyPairCredential);
		}
		static GenericWebserviceCaller()
		{
			// The logger and the static sender are set once when the class is first used.
			GenericWsSender sender = new GenericWsSenderImpl();
            GenericWebserviceCaller.LOG = LoggerFactory.getLogger(ClassLiteral<GenericWebserviceCaller>.Value);
			GenericWebserviceCaller.sender = sender;
		}
	}
}
