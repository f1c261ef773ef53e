/*
 * Configures log4j from the XML file named by the LOG4J property, defaulting to "log4j.xml"
 * resolved against the working directory. When that file exists, any earlier log4j setup is reset,
 * the file is applied, and the property handler is flagged as log4j-initialized. A missing file or
 * a null handler only logs a message and changes nothing.
 */
namespace be.business.connector.common
{
	using PropertyHandler = be.business.connector.core.utils.PropertyHandler;
	using Logger = org.slf4j.Logger;
	using LoggerFactory = org.slf4j.LoggerFactory;
	using Path = java.nio.file.Path;
	using Paths = java.nio.file.Paths;
	using Files = java.nio.file.Files;
	using LinkOption = java.nio.file.LinkOption;
	using LogManager = org.apache.log4j.LogManager;
	using DOMConfigurator = org.apache.log4j.xml.DOMConfigurator;
	public class InitLogging : Initializer
	{
		private readonly Logger logger;
		public InitLogging()
		{
			logger = org.slf4j.LoggerFactory.getLogger((java.lang.Class) typeof(be.business.connector.common.InitLogging));
		}

		public virtual void initialize(PropertyHandler props)
		{
			if (props != null)
			{
				Path configFile = Paths.get(props.getProperty("LOG4J", "log4j.xml"), new string[0]);
				if (Files.exists(configFile, new LinkOption[0]))
				{
					// Reset first so appenders from an earlier configuration are dropped rather
					// than kept alongside the ones the file defines.
					LogManager.resetConfiguration();
					DOMConfigurator.configure(configFile.toAbsolutePath().ToString());
					props.setLog4jInitialized(true);
					logger.info("Loading log4j config from {}", (object) configFile.toAbsolutePath());
				}
				else
				{
					logger.info("LOG4J property not set, falling back on technical connector logging");
				}
			}
			else
			{
				logger.info("****************  LOG4J already initialized!!");
			}
		}
	}
}
