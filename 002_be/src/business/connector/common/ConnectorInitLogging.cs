/*
 * Starts logging by passing the current PropertyHandler singleton to a new InitLogging instance.
 */
using be.business.connector.core.utils;

namespace be.business.connector.common
{
	public class ConnectorInitLogging
	{
		public virtual void  init(java.util.Properties props)
		{
			InitLogging initLogging = new InitLogging();
			initLogging.initialize(PropertyHandler.getInstance());
		}
	}
}
