// Stand-in for java.util.logging.Logger and Level: named loggers writing records at INFO and above to standard error,
// as the JDK's default console handler does.
using System;

namespace java.util.logging
{
	public class Level : java.lang.Object
	{
		public static readonly Level INFO = new Level("INFO", 800);

		private readonly string name;
		private readonly int value;

		protected Level(string name, int value)
		{
			this.name = name;
			this.value = value;
		}

		public string getName() => name;

		public int intValue() => value;

		public override string toString() => name;
	}

	public class Logger : java.lang.Object
	{
		private static readonly HashMap loggers = new HashMap();
		private readonly string name;

		protected Logger(string name) { this.name = name; }

		// IKVM adds the caller's identity to this caller-sensitive method.
		public static Logger getLogger(string name, ikvm.@internal.CallerID callerID)
		{
			lock (loggers)
			{
				var logger = (Logger)loggers.get(name);
				if (logger == null)
					loggers.put(name, logger = new Logger(name));
				return logger;
			}
		}

		// {0} in the message takes the parameter, as java.text.MessageFormat would.
		public virtual void log(Level level, string msg, object param1)
		{
			if (level.intValue() < Level.INFO.intValue())
				return;
			var text = msg?.Replace("{0}", param1 == null ? "null" : java.lang.Object.instancehelper_toString(param1));
			Console.Error.WriteLine(DateTime.Now.ToString("MMM dd, yyyy h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture) + " " + name);
			Console.Error.WriteLine(level.getName() + ": " + text);
		}
	}
}
