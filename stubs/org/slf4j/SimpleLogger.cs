// Stand-in for the SLF4J binding: a named logger that formats "{}" messages as SLF4J's MessageFormatter does and hands them to LogSettings.
using System;
using System.Collections;
using System.Text;

namespace org.slf4j
{
	internal sealed class SimpleLogger : java.lang.Object, Logger
	{
		private readonly string name;

		internal SimpleLogger(string name) { this.name = name; }

		public override string toString() => name;

		public bool isDebugEnabled() => LogSettings.isEnabled(name, LogLevel.DEBUG);

		public void debug(string msg) => log(LogLevel.DEBUG, msg, null);
		public void debug(string format, object arg) => log(LogLevel.DEBUG, format, new[] { arg });
		public void debug(string format, object arg1, object arg2) => log(LogLevel.DEBUG, format, new[] { arg1, arg2 });

		public void info(string msg) => log(LogLevel.INFO, msg, null);
		public void info(string format, object arg) => log(LogLevel.INFO, format, new[] { arg });
		public void info(string msg, Exception t) => write(LogLevel.INFO, msg, t);

		public void warn(string msg) => log(LogLevel.WARN, msg, null);
		public void warn(string msg, Exception t) => write(LogLevel.WARN, msg, t);

		public void error(string msg) => log(LogLevel.ERROR, msg, null);
		public void error(string msg, Exception t) => write(LogLevel.ERROR, msg, t);

		private void write(LogLevel level, string msg, Exception t)
		{
			if (LogSettings.isEnabled(name, level))
				LogSettings.log(name, level, msg, t);
		}

		private void log(LogLevel level, string format, object[] args)
		{
			if (!LogSettings.isEnabled(name, level))
				return;
			Exception thrown = null;
			if (args != null && args.Length > 0 && args[args.Length - 1] is Exception last)
			{
				thrown = last;
				Array.Resize(ref args, args.Length - 1);
			}
			LogSettings.log(name, level, args == null ? format : MessageFormatter.format(format, args), thrown);
		}
	}

	// SLF4J's placeholder rules: each "{}" takes the next argument, "\{}" stays literal, "\\{}" is a backslash then the argument.
	internal static class MessageFormatter
	{
		internal static string format(string pattern, object[] args)
		{
			if (pattern == null)
				return null;
			var sb = new StringBuilder(pattern.Length + 50);
			int from = 0;
			for (int i = 0; i < args.Length; i++)
			{
				int at = pattern.IndexOf("{}", from, StringComparison.Ordinal);
				if (at < 0)
					break;
				bool escaped = at >= 1 && pattern[at - 1] == '\\';
				bool doubleEscaped = at >= 2 && pattern[at - 2] == '\\';
				if (escaped && !doubleEscaped)
				{
					sb.Append(pattern, from, at - 1 - from).Append('{');
					from = at + 1;
					i--;
					continue;
				}
				sb.Append(pattern, from, (escaped ? at - 1 : at) - from);
				appendValue(sb, args[i]);
				from = at + 2;
			}
			sb.Append(pattern, from, pattern.Length - from);
			return sb.ToString();
		}

		private static void appendValue(StringBuilder sb, object value)
		{
			if (value == null)
			{
				sb.Append("null");
				return;
			}
			if (value is string s)
			{
				sb.Append(s);
				return;
			}
			if (value is Array array)
			{
				sb.Append('[');
				bool first = true;
				foreach (var item in array)
				{
					if (!first)
						sb.Append(", ");
					first = false;
					appendValue(sb, item);
				}
				sb.Append(']');
				return;
			}
			try
			{
				// Other values go through .NET ToString, so a double 1.0 prints as 1 here and
				// follows the current culture, where SLF4J, through Java's toString, prints 1.0.
				sb.Append(value is bool b ? (b ? "true" : "false") : value.ToString());
			}
			catch (Exception)
			{
				sb.Append("[FAILED toString()]");
			}
		}
	}
}
