/*
 * JAX-WS SOAP handler that, on outbound messages only, removes the mustUnderstand attribute from
 * every WS-Security Security header block. Without that attribute, SOAP no longer requires the
 * receiver to process the block. The attribute is looked up in the namespace of the actual
 * envelope, so the same code serves whichever SOAP version the envelope uses. Inbound messages
 * pass untouched, and SOAP errors are logged rather than thrown. Every handling method returns
 * true so the handler chain continues, and faults run through the same logic.
 */
using System;
using System.ComponentModel;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;
using org.slf4j;
using javax.xml.@namespace;
using org.w3c.dom;
using javax.xml.soap;
using java.lang;
using SOAPException = javax.xml.soap.SOAPException;
using Iterator = java.util.Iterator;
using Map = java.util.Map;
using Set = java.util.Set;
using Node = org.w3c.dom.Node;

namespace be.business.connector.core.handlers
{
	public class MustUnderstandHandler : SOAPHandler
	{
		private static Logger LOG = LoggerFactory.getLogger(typeof(be.business.connector.core.handlers.MustUnderstandHandler));
		/// <summary>
		/// Qualified name of the WS-Security Security header element with prefix wsse. It is used
		/// to find the matching header blocks by namespace and local name.
		/// </summary>
		private static javax.xml.@namespace.QName WSSE = new javax.xml.@namespace.QName("http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd", "Security", "wsse");
		
		public virtual bool handleMessage(SOAPMessageContext cxt)
		{
			java.lang.Boolean outboundProperty = (java.lang.Boolean) cxt.get("javax.xml.ws.handler.message.outbound");
			// Only messages being sent are modified; received messages skip straight to returning
			// true.
			if (outboundProperty.booleanValue())
			{
				SOAPMessage message = cxt.getMessage();
				try
				{
					SOAPHeader hdr = message.getSOAPHeader();
					// A message without a header is left as is.
					if (hdr != null)
					{
						java.util.Iterator iter = hdr.getChildElements(WSSE);
						while (iter.hasNext())
						{
							Element wsseHeader = (Element) iter.next();
							// mustUnderstand is qualified by the envelope namespace, so that
							// namespace URI is read from the envelope instead of being fixed in
							// code.
							wsseHeader.removeAttributeNS(message.getSOAPPart().getEnvelope().getNamespaceURI(), "mustUnderstand");
							LOG.debug("Recipe hook: The mustunderstand in security header has succesfully been removed");
						}
						// Commits the DOM changes so the altered header is what gets sent. This
						// call runs even when no Security block was found.
						message.saveChanges();
					}
				}
				catch (SOAPException e)
				{
					// The error is logged and not rethrown, and the handler still returns true.
					LOG.error("Recipe hook problem: " + e.getMessage(), e);
				}
			}
			return true;
		}
		
		public virtual bool handleFault(SOAPMessageContext c)
		{
			//Log the error message too
			handleMessage(c);
			return true;
		}
		
		public virtual void close(MessageContext c)
		{
		}
		
		public virtual Set getHeaders()
		{
			// Returning null declares no header names that this handler claims to process.
			return null;
		}

        /// <summary>
        /// replaced by <see cref="handleFault(javax.xml.ws.handler.soap.SOAPMessageContext)"/>
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool handleFault(MessageContext mc)
        {
            // Bridges the generic handler contract to the SOAP-specific overload by casting the
            // context.
            return handleFault((SOAPMessageContext)mc);
        }

        /// <summary>
        /// replaced by <see cref="handleMessage(javax.xml.ws.handler.soap.SOAPMessageContext)"/>
        /// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool handleMessage(MessageContext mc)
        {
            // Same bridge for normal messages. The cast throws if the context is not a SOAP
            // message context.
            return handleMessage((SOAPMessageContext)mc);
        }
	}
}
