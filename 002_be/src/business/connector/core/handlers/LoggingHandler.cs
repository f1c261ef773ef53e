/*
 * JAX-WS SOAP handler that serializes each message it sees to a byte buffer and logs the size and
 * text at debug level. When the MessageDumper singleton has dumping enabled, the handler also
 * passes the same buffer to it, tagged with the operation name and OUT or IN according to the
 * outbound context property. Faults go through the same path. Any exception raised while logging
 * only produces a warning, and every handling method returns true, so message processing
 * continues.
 */
using System;
using System.ComponentModel;
using java.io;
using java.lang;
using java.util;
using javax.xml.soap;
using javax.xml.ws.handler;
using javax.xml.ws.handler.soap;
using org.slf4j;
using org.w3c.dom;
using Iterator = java.util.Iterator;
using Map = java.util.Map;

namespace be.business.connector.core.handlers
{
	/// <summary>A handler implementation for SOAP message logging.</summary>
	public class LoggingHandler : javax.xml.ws.handler.soap.SOAPHandler
	{
		private static Logger LOG = LoggerFactory.getLogger(typeof(be.business.connector.core.handlers.LoggingHandler));
		
		public virtual bool handleMessage(SOAPMessageContext c)
		{
			//Get the actual SOAP message
			SOAPMessage msg = c.getMessage();
			try
			{
				//Log the message to a stream
				ByteArrayOutputStream @out = new ByteArrayOutputStream();
				// The message is serialized once, and the same buffer serves both the debug log
				// and the dump.
				msg.writeTo(@out);
				LOG.debug(@out.size() + " bytes - " + @out.toString());
			    
				if (be.business.connector.core.utils.MessageDumper.getInstance().isDumpEnabled())
				{
					// The standard JAX-WS outbound property tells messages being sent apart from
					// messages being received.
					java.lang.Boolean outbound = (java.lang.Boolean) c.get("javax.xml.ws.handler.message.outbound");
					if (outbound.booleanValue())
					{
						be.business.connector.core.utils.MessageDumper.getInstance().dump(@out, be.business.connector.core.utils.MessageDumper.getOperationName(c), "OUT");
					}
					else
					{
						be.business.connector.core.utils.MessageDumper.getInstance().dump(@out, be.business.connector.core.utils.MessageDumper.getOperationName(c), "IN");
					}
				}
				@out.close();
			}
			catch (System.Exception e)
			{
				// Catches every exception, including failures inside the dumper, so a logging
				// problem never stops the message.
				LOG.warn("SOAPException when logging the message: ", e);
			}
			return true;
		}
		
		public virtual bool handleFault(SOAPMessageContext c)
		{
			//Log the error message too
			handleMessage(c);
			return true;
		}
		
		public virtual Set getHeaders()
		{
			// Returning null declares no header names that this handler claims to process.
			return null;
		}
		
		public virtual void close(MessageContext arg0)
		{
		}
		
		/// <summary>
		/// replaced by <see cref="handleFault(javax.xml.ws.handler.soap.SOAPMessageContext)"/>
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
        public virtual bool handleFault(MessageContext mc)
        {
            // Bridges the generic handler contract to the SOAP-specific overload, which assumes a
            // SOAP binding for the cast.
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
