/*
 * Acts as a SOAP handler that looks at each message and fault passing through a handler chain and
 * turns a matching SOAP fault into an exception. If the body holds a fault whose fault string
 * contains "SOA-", handleMessage throws an IntegrationModuleDraratroException whose label is built
 * from that whole fault string. A SOAPException raised while reading the message is only logged,
 * and the message then passes on. The untyped handleMessage and handleFault overloads cast their
 * context and delegate to the typed ones.
 */
using System.ComponentModel;
using be.business.connector.core.exceptions;
using be.business.connector.core.utils;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using javax.xml.soap;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;
using org.apache.commons.lang;
using org.slf4j;

namespace be.business.connector.core.handlers
{
    [Implements(new string[] {"javax.xml.ws.handler.soap.SOAPHandler"})]
	[Signature("Ljava/lang/Object;Ljavax/xml/ws/handler/soap/SOAPHandler<Ljavax/xml/ws/handler/soap/SOAPMessageContext;>;")]
	public class SoapFaultHandler : Object, Handler, SOAPHandler
	{
        [Modifiers(Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		private static Logger LOG;
		public SoapFaultHandler()
		{
		}
		// Returns true when no matching fault is found or when reading the message fails;
		// getSoapFaultCode runs twice on a match, once to test and once to build the label.
		public virtual bool handleMessage(SOAPMessageContext c)
		{
			SOAPMessage message = c.getMessage();
			try
			{
				if (this.getSoapFaultCode(message) != null)
				{
                    string label = I18nHelper.getLabel("error.draratro.technical", new object[]
					{
						this.getSoapFaultCode(message)
					});
                    throw new IntegrationModuleDraratroException(label);
				}
			}
			catch (SOAPException e)
			{
				SoapFaultHandler.LOG.error(e.getMessage(), e);
			}
			return true;
		}
		[Throws(new string[]
		{
			"javax.xml.soap.SOAPException"
		})]
		private string getSoapFaultCode(SOAPMessage msg)
		{
			SOAPPart soappart = msg.getSOAPPart();
			if (soappart != null)
			{
				SOAPEnvelope envelope = soappart.getEnvelope();
				if (envelope != null)
				{
					SOAPBody body = envelope.getBody();
					if (body != null)
					{
                        SOAPFault fault = body.getFault();
                        if (fault != null && !StringUtils.isEmpty(fault.getFaultString()))
						{
							if (fault.getFaultString().Contains("SOA-"))
							{
                                return fault.getFaultString();
							}
						}
					}
				}
			}
			return null;
		}
		// The result of handleMessage is ignored and true is returned, but an exception thrown by
		// handleMessage still leaves this method.
		public virtual bool handleFault(SOAPMessageContext c)
		{
			this.handleMessage(c);
			return true;
		}
		[Signature("()Ljava/util/Set<Ljavax/xml/namespace/QName;>;")]
		public virtual Set getHeaders()
		{
			// Returning null declares no header names for this handler.
			return null;
		}
		public virtual void close(MessageContext arg0)
		{
		}
		// Untyped entry point; a context that is not a SOAPMessageContext fails at the cast.
		[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool handleFault(MessageContext mc)
		{
			return this.handleFault((SOAPMessageContext)mc);
		}
		[Modifiers(Modifiers.Public | Modifiers.Synthetic | Modifiers.Bridge)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual bool handleMessage(MessageContext mc)
		{
			return this.handleMessage((SOAPMessageContext)mc);
		}
		static SoapFaultHandler()
		{
			SoapFaultHandler.LOG = LoggerFactory.getLogger(ClassLiteral<SoapFaultHandler>.Value);
		}
	}
}
