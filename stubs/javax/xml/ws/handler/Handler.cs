// Stand-in for javax.xml.ws.handler.Handler and MessageContext (generics erased; MessageContext is a java.util.Map of properties).
namespace javax.xml.ws.handler
{
	public interface Handler
	{
		bool handleMessage(MessageContext context);

		bool handleFault(MessageContext context);

		void close(MessageContext context);
	}

	public interface MessageContext : java.util.Map
	{
		// IKVM puts the constants of a Java interface in its nested __Fields class.
		public static class __Fields
		{
			public const string MESSAGE_OUTBOUND_PROPERTY = "javax.xml.ws.handler.message.outbound";
		}
	}
}
