// Stand-in for be.draratro.technicalconnector.config.ConfigFactory and ConfigValidator: the technical connector's
// configuration, read from the properties file that the connector hands over with setConfigLocation.
namespace be.draratro.technicalconnector.config
{
	public sealed class ConfigFactory : java.lang.Object
	{
		private static string location;
		private static ConfigValidator validator;

		private ConfigFactory() { }

		/// <summary>Points the configuration at another file; it is read on the next getConfigValidator().</summary>
		public static void setConfigLocation(string configLocation)
		{
			lock (typeof(ConfigFactory))
			{
				location = configLocation;
				validator = null;
			}
		}

		public static ConfigValidator getConfigValidator()
		{
			lock (typeof(ConfigFactory))
			{
				if (validator == null)
				{
					var properties = new java.util.Properties();
					if (location != null)
					{
						var stream = new java.io.FileInputStream(location);
						try { properties.load(stream); }
						finally { stream.close(); }
					}
					validator = new ConfigValidator(properties);
				}
				return validator;
			}
		}
	}

	public class ConfigValidator : java.lang.Object
	{
		private readonly java.util.Properties properties;

		internal ConfigValidator(java.util.Properties properties) { this.properties = properties; }

		public virtual string getProperty(string key) => properties.getProperty(key);

		public virtual string getProperty(string key, string defaultValue) => properties.getProperty(key, defaultValue);
	}
}
