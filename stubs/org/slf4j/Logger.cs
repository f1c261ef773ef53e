// Stand-in for org.slf4j.Logger: the logging interface the connector writes through (levels debug/info/warn/error).
namespace org.slf4j
{
	public interface Logger
	{
		bool isDebugEnabled();

		void debug(string msg);
		void debug(string format, object arg);
		void debug(string format, object arg1, object arg2);

		void info(string msg);
		void info(string format, object arg);
		void info(string msg, System.Exception t);

		void warn(string msg);
		void warn(string msg, System.Exception t);

		void error(string msg);
		void error(string msg, System.Exception t);
	}
}
