// Stand-in for org.apache.log4j.LogManager: resetConfiguration() drops every appender and logger level, as log4j does, in the SLF4J stand-in's settings.
namespace org.apache.log4j
{
	public class LogManager : java.lang.Object
	{
		public static void resetConfiguration() => org.slf4j.LogSettings.reset();
	}
}
