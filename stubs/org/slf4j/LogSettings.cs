// Stand-in for the logging back end behind SLF4J (log4j 1.2's model): logger levels by dotted name, additive appenders writing to the console or a file through a pattern layout.
// With no configuration, every logger writes INFO and above to standard error. The environment variable SLF4J_LOG_LEVEL
// (TRACE, DEBUG, INFO, WARN, ERROR or OFF), when set, is the level of every logger, over any configuration.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;

namespace org.slf4j
{
	internal enum LogLevel { TRACE, DEBUG, INFO, WARN, ERROR, OFF }

	internal sealed class LoggerSettings
	{
		internal LogLevel? level;
		internal bool additive = true;
		internal readonly List<LogAppender> appenders = new List<LogAppender>();
	}

	internal sealed class LogConfiguration
	{
		internal readonly LoggerSettings root = new LoggerSettings();
		internal readonly Dictionary<string, LoggerSettings> loggers = new Dictionary<string, LoggerSettings>();
		internal LogLevel threshold = LogLevel.TRACE;

		internal LoggerSettings logger(string name)
		{
			if (!loggers.TryGetValue(name, out var settings))
				loggers[name] = settings = new LoggerSettings();
			return settings;
		}

		internal IEnumerable<LoggerSettings> chain(string name)
		{
			for (string n = name; n.Length > 0; )
			{
				if (loggers.TryGetValue(n, out var settings))
					yield return settings;
				int dot = n.LastIndexOf('.');
				n = dot < 0 ? "" : n.Substring(0, dot);
			}
			yield return root;
		}

		internal LogLevel effectiveLevel(string name)
		{
			foreach (var settings in chain(name))
				if (settings.level.HasValue)
					return settings.level.Value;
			return LogLevel.DEBUG;
		}
	}

	internal static class LogSettings
	{
		internal const string DefaultPattern = "%d %-5p [%c] %m%n";
		private static readonly LogLevel? forced = parseLevel(Environment.GetEnvironmentVariable("SLF4J_LOG_LEVEL"));
		internal static readonly DateTime started = DateTime.Now;
		private static LogConfiguration current = defaults();

		/// <summary>
		/// Unconfigured log4j 1.2 writes nothing and warns that no appenders were found; this stub
		/// instead starts with the root at INFO and one appender writing to standard error.
		/// </summary>
		private static LogConfiguration defaults()
		{
			var config = new LogConfiguration();
			config.root.level = LogLevel.INFO;
			config.root.appenders.Add(new LogAppender("default", null, false, true, DefaultPattern));
			return config;
		}

		internal static LogLevel? parseLevel(string text)
		{
			switch (text?.Trim().ToUpperInvariant())
			{
				case "ALL": case "TRACE": return LogLevel.TRACE;
				case "DEBUG": return LogLevel.DEBUG;
				case "INFO": return LogLevel.INFO;
				case "WARN": return LogLevel.WARN;
				case "ERROR": case "FATAL": return LogLevel.ERROR;
				case "OFF": return LogLevel.OFF;
				default: return null;
			}
		}

		// As log4j's LogManager.resetConfiguration: no appenders, root at DEBUG.
		internal static void reset()
		{
			var config = new LogConfiguration();
			config.root.level = LogLevel.DEBUG;
			install(config);
		}

		internal static void install(LogConfiguration config)
		{
			var old = Interlocked.Exchange(ref current, config);
			var kept = new HashSet<LogAppender>();
			foreach (var settings in allSettings(config))
				kept.UnionWith(settings.appenders);
			foreach (var settings in allSettings(old))
				foreach (var appender in settings.appenders)
					if (!kept.Contains(appender))
						appender.close();
		}

		private static IEnumerable<LoggerSettings> allSettings(LogConfiguration config)
		{
			yield return config.root;
			foreach (var settings in config.loggers.Values)
				yield return settings;
		}

		internal static bool isEnabled(string name, LogLevel level)
		{
			if (level == LogLevel.OFF)
				return false;
			var config = current;
			var min = forced ?? config.effectiveLevel(name);
			return level >= min && level >= config.threshold;
		}

		internal static void log(string name, LogLevel level, string message, Exception thrown)
		{
			var config = current;
			var written = new HashSet<LogAppender>();
			foreach (var settings in config.chain(name))
			{
				foreach (var appender in settings.appenders)
					if (written.Add(appender))
						appender.append(name, level, message, thrown);
				if (!settings.additive)
					break;
			}
		}

		// A Throwable as Java prints it: its toString, its stack, then each cause.
		internal static string stackTrace(Exception e)
		{
			var sb = new StringBuilder();
			// Each frame is a trimmed .NET stack line rather than Java's form, and frames shared
			// with the enclosing trace are not folded into Java's "... n more".
			for (int depth = 0; e != null && depth < 20; depth++, e = e.InnerException)
			{
				if (depth > 0)
					sb.Append("Caused by: ");
				sb.Append(e is java.lang.Throwable t ? t.toString() : e.GetType().FullName + ": " + e.Message).Append(Environment.NewLine);
				if (e.StackTrace != null)
					foreach (var line in e.StackTrace.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
						sb.Append('\t').Append(line.Trim()).Append(Environment.NewLine);
			}
			return sb.ToString();
		}
	}

	internal sealed class LogAppender
	{
		private readonly object sync = new object();
		internal readonly string name;
		private readonly string file;
		private readonly bool stdout;
		private readonly bool appendToFile;
		private readonly PatternLayout layout;
		internal LogLevel threshold = LogLevel.TRACE;
		internal long maxFileSize;
		internal int maxBackupIndex = 1;
		internal readonly List<LogAppender> forwardTo = new List<LogAppender>();
		private StreamWriter writer;

		internal LogAppender(string name, string file, bool stdout, bool appendToFile, string pattern)
		{
			this.name = name;
			this.file = file;
			this.stdout = stdout;
			this.appendToFile = appendToFile;
			layout = pattern == null ? null : new PatternLayout(pattern);
		}

		internal void append(string logger, LogLevel level, string message, Exception thrown)
		{
			if (level < threshold)
				return;
			foreach (var target in forwardTo)
				target.append(logger, level, message, thrown);
			if (layout == null)
				return;
			var text = layout.format(logger, level, message);
			if (thrown != null)
				text += LogSettings.stackTrace(thrown);
			lock (sync)
			{
				try
				{
					if (file == null)
					{
						var console = stdout ? Console.Out : Console.Error;
						console.Write(text);
						console.Flush();
						return;
					}
					if (writer == null)
						open(appendToFile);
					writer.Write(text);
					writer.Flush();
					if (maxFileSize > 0 && writer.BaseStream.Length > maxFileSize)
						rollOver();
				}
				catch (IOException e)
				{
					// Reports every failed write, where log4j's default error handler reports only
					// the first.
					Console.Error.WriteLine("log4j:ERROR Failed to write to " + file + ": " + e.Message);
				}
			}
		}

		private void open(bool append)
		{
			var dir = Path.GetDirectoryName(Path.GetFullPath(file));
			if (!string.IsNullOrEmpty(dir))
				Directory.CreateDirectory(dir);
			var stream = new FileStream(file, append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.ReadWrite | FileShare.Delete);
			writer = new StreamWriter(stream, new UTF8Encoding(false));
		}

		// As log4j's RollingFileAppender: file.log becomes file.log.1, file.log.1 becomes file.log.2 ... up to MaxBackupIndex.
		private void rollOver()
		{
			writer.Dispose();
			writer = null;
			if (maxBackupIndex > 0)
			{
				var oldest = file + "." + maxBackupIndex;
				if (File.Exists(oldest))
					File.Delete(oldest);
				for (int i = maxBackupIndex - 1; i >= 1; i--)
					if (File.Exists(file + "." + i))
						File.Move(file + "." + i, file + "." + (i + 1));
				File.Move(file, file + ".1");
			}
			open(false);
		}

		internal void close()
		{
			lock (sync)
			{
				writer?.Dispose();
				writer = null;
			}
		}
	}

	// log4j's PatternLayout: %c{n} %C %d{pattern} %p %m %n %t %r %x %X %%, with width and truncation modifiers (%-5p, %.30c).
	internal sealed class PatternLayout
	{
		private readonly string pattern;

		internal PatternLayout(string pattern) { this.pattern = pattern; }

		internal string format(string logger, LogLevel level, string message)
		{
			var sb = new StringBuilder();
			int i = 0;
			while (i < pattern.Length)
			{
				char ch = pattern[i++];
				if (ch != '%' || i >= pattern.Length)
				{
					sb.Append(ch);
					continue;
				}
				if (pattern[i] == '%')
				{
					sb.Append('%');
					i++;
					continue;
				}
				bool left = false;
				if (pattern[i] == '-')
				{
					left = true;
					i++;
				}
				int min = readNumber(ref i);
				int max = int.MaxValue;
				if (i < pattern.Length && pattern[i] == '.')
				{
					i++;
					max = readNumber(ref i);
				}
				if (i >= pattern.Length)
					break;
				char conversion = pattern[i++];
				string option = null;
				if (i < pattern.Length && pattern[i] == '{')
				{
					int close = pattern.IndexOf('}', i);
					if (close > 0)
					{
						option = pattern.Substring(i + 1, close - i - 1);
						i = close + 1;
					}
				}
				string value;
				switch (conversion)
				{
					// %C gives the logger name, not the calling class as in log4j.
					case 'c': case 'C': value = abbreviate(logger, option); break;
					case 'd': value = formatDate(DateTime.Now, option); break;
					case 'p': value = level == LogLevel.ERROR ? "ERROR" : level.ToString(); break;
					case 'm': value = message ?? "null"; break;
					case 'n': value = Environment.NewLine; break;
					case 't': value = Thread.CurrentThread.Name ?? ("Thread-" + Thread.CurrentThread.ManagedThreadId); break;
					case 'r': value = ((long)(DateTime.Now - LogSettings.started).TotalMilliseconds).ToString(CultureInfo.InvariantCulture); break;
					// Always empty, as no NDC or MDC is kept; log4j prints their contents.
					case 'x': case 'X': value = ""; break;
					// No caller location is gathered, so these always give "?" where log4j prints
					// the caller's location, file, line and method.
					case 'l': case 'L': case 'F': case 'M': value = "?"; break;
					default: value = "%" + conversion; break;
				}
				if (value.Length > max)
					value = value.Substring(value.Length - max);
				sb.Append(left || value.Length >= min ? value : value.PadLeft(min));
				if (left && value.Length < min)
					sb.Append(' ', min - value.Length);
			}
			return sb.ToString();
		}

		private int readNumber(ref int i)
		{
			int n = 0;
			while (i < pattern.Length && char.IsDigit(pattern[i]))
				n = n * 10 + (pattern[i++] - '0');
			return n;
		}

		private static string abbreviate(string name, string option)
		{
			if (option == null || !int.TryParse(option, out int keep) || keep <= 0)
				return name;
			var parts = name.Split('.');
			return keep >= parts.Length ? name : string.Join(".", parts, parts.Length - keep, keep);
		}

		internal static string formatDate(DateTime time, string option)
		{
			switch (option)
			{
				case null: case "ISO8601": option = "yyyy-MM-dd HH:mm:ss,SSS"; break;
				case "ABSOLUTE": option = "HH:mm:ss,SSS"; break;
				case "DATE": option = "dd MMM yyyy HH:mm:ss,SSS"; break;
			}
			return time.ToString(netFormat(option), CultureInfo.InvariantCulture);
		}

		// A java.text.SimpleDateFormat pattern as a .NET custom format.
		private static string netFormat(string java)
		{
			var sb = new StringBuilder();
			for (int i = 0; i < java.Length; )
			{
				char ch = java[i];
				if (ch == '\'')
				{
					int end = java.IndexOf('\'', i + 1);
					if (end < 0)
						end = java.Length;
					if (end == i + 1)
						sb.Append("\\'");
					foreach (char c in java.Substring(i + 1, end - i - 1))
						sb.Append('\\').Append(c);
					i = end + 1;
					continue;
				}
				int run = 1;
				while (i + run < java.Length && java[i + run] == ch)
					run++;
				i += run;
				switch (ch)
				{
					case 'y': sb.Append(run == 2 ? "yy" : "yyyy"); break;
					case 'M': sb.Append(new string('M', Math.Min(run, 4))); break;
					case 'd': sb.Append(run >= 2 ? "dd" : "%d"); break;
					case 'H': sb.Append(run >= 2 ? "HH" : "%H"); break;
					case 'h': sb.Append(run >= 2 ? "hh" : "%h"); break;
					case 'm': sb.Append(run >= 2 ? "mm" : "%m"); break;
					case 's': sb.Append(run >= 2 ? "ss" : "%s"); break;
					// SimpleDateFormat's S counts whole milliseconds, but .NET's f is a decimal
					// fraction, so they agree only for SSS: with 123 ms, Java prints S as 123 and
					// SSSS as 0123, here 1 and 1230.
					case 'S': sb.Append(new string('f', Math.Min(run, 7))); break;
					case 'E': sb.Append(run >= 4 ? "dddd" : "ddd"); break;
					case 'a': sb.Append("tt"); break;
					// All three print .NET's zzz form, +01:00, where SimpleDateFormat prints a
					// zone name for z and +0100 for Z.
					case 'z': case 'Z': case 'X': sb.Append("zzz"); break;
					default:
						for (int k = 0; k < run; k++)
							sb.Append('\\').Append(ch);
						break;
				}
			}
			return sb.ToString();
		}
	}
}
