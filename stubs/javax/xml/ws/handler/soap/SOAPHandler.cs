// Stand-in for javax.xml.ws.handler.soap.SOAPHandler and SOAPMessageContext, plus SOAPMessageContextImpl, the context
// that a sender hands to the handler chain: a property map holding the message and the outbound flag.
namespace javax.xml.ws.handler.soap
{
	public interface SOAPHandler : Handler
	{
		java.util.Set getHeaders();
	}

	public interface SOAPMessageContext : MessageContext
	{
		javax.xml.soap.SOAPMessage getMessage();
	}

	public class SOAPMessageContextImpl : java.util.HashMap, SOAPMessageContext
	{
		private readonly javax.xml.soap.SOAPMessage message;

		public SOAPMessageContextImpl(javax.xml.soap.SOAPMessage message, bool outbound)
		{
			this.message = message;
			put(MessageContext.__Fields.MESSAGE_OUTBOUND_PROPERTY, java.lang.Boolean.valueOf(outbound));
		}

		public virtual javax.xml.soap.SOAPMessage getMessage() => message;
	}
}
