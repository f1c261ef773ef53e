// Stand-in for org.slf4j.LoggerFactory: hands out one named logger per name, all writing through the shared log configuration (see LogSettings).
using System.Collections.Concurrent;

namespace org.slf4j
{
	public sealed class LoggerFactory : java.lang.Object
	{
		private static readonly ConcurrentDictionary<string, Logger> loggers = new ConcurrentDictionary<string, Logger>();

		private LoggerFactory() { }

		public static Logger getLogger(string name) => loggers.GetOrAdd(name ?? "", n => new SimpleLogger(n));

		public static Logger getLogger(java.lang.Class clazz) => getLogger(clazz.getName());
	}
}
