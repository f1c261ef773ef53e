// Stand-in for org.apache.log4j.xml.DOMConfigurator: reads a log4j 1.2 XML configuration (appenders, loggers/categories, root) and installs it as the SLF4J stand-in's settings.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using org.slf4j;

namespace org.apache.log4j.xml
{
	public class DOMConfigurator : java.lang.Object
	{
		// Like log4j, a file that cannot be read or parsed is reported on standard error and leaves the configuration as it was.
		public static void configure(string filename)
		{
			var doc = new XmlDocument { XmlResolver = null };
			try
			{
				using (var stream = System.IO.File.OpenRead(filename))
				using (var reader = XmlReader.Create(stream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
					doc.Load(reader);
			}
			catch (Exception e) when (e is XmlException || e is System.IO.IOException || e is UnauthorizedAccessException)
			{
				Console.Error.WriteLine("log4j:ERROR Could not parse file [" + filename + "]. " + e.Message);
				return;
			}
			// Unlike log4j, which merges a file into the running hierarchy, this replaces the
			// whole configuration, so loggers the file leaves out lose their levels and appenders.
			LogSettings.install(read(doc.DocumentElement));
		}

		private static LogConfiguration read(XmlElement top)
		{
			var config = new LogConfiguration();
			config.root.level = LogLevel.DEBUG;
			var threshold = LogSettings.parseLevel(attribute(top, "threshold"));
			if (threshold.HasValue)
				config.threshold = threshold.Value;
			var definitions = new Dictionary<string, XmlElement>();
			foreach (var element in children(top, "appender"))
				definitions[attribute(element, "name") ?? ""] = element;
			var appenders = new Dictionary<string, LogAppender>();
			foreach (var element in children(top))
			{
				LoggerSettings settings;
				switch (element.LocalName)
				{
					case "root": settings = config.root; break;
					case "logger": case "category": settings = config.logger(attribute(element, "name") ?? ""); break;
					default: continue;
				}
				var additivity = attribute(element, "additivity");
				if (additivity != null)
					settings.additive = !string.Equals(additivity.Trim(), "false", StringComparison.OrdinalIgnoreCase);
				foreach (var child in children(element))
				{
					// An unrecognised level value leaves the level unset, so it is inherited;
					// log4j would set DEBUG.
					if (child.LocalName == "level" || child.LocalName == "priority")
						settings.level = LogSettings.parseLevel(attribute(child, "value"));
					else if (child.LocalName == "appender-ref")
					{
						var appender = appenderFor(attribute(child, "ref"), definitions, appenders);
						if (appender != null)
							settings.appenders.Add(appender);
					}
				}
			}
			return config;
		}

		private static LogAppender appenderFor(string name, Dictionary<string, XmlElement> definitions, Dictionary<string, LogAppender> made)
		{
			if (name == null)
				return null;
			if (made.TryGetValue(name, out var appender))
				return appender;
			if (!definitions.TryGetValue(name, out var element))
			{
				Console.Error.WriteLine("log4j:ERROR No appender named [" + name + "] could be found.");
				return null;
			}
			var parameters = parametersOf(element);
			string layoutPattern = "%m%n";
			foreach (var layout in children(element, "layout"))
			{
				var layoutClass = attribute(layout, "class") ?? "";
				if (layoutClass.EndsWith("SimpleLayout", StringComparison.Ordinal))
					layoutPattern = "%p - %m%n";
				else if (layoutClass.EndsWith("TTCCLayout", StringComparison.Ordinal))
					layoutPattern = "%r [%t] %p %c %x - %m%n";
				else
					layoutPattern = parametersOf(layout).TryGetValue("conversionpattern", out var p) ? p : "%m%n";
			}
			var className = attribute(element, "class") ?? "";
			var shortName = className.Substring(className.LastIndexOf('.') + 1);
			parameters.TryGetValue("file", out var file);
			switch (shortName)
			{
				case "ConsoleAppender":
					bool stdout = !(parameters.TryGetValue("target", out var target) && target.Trim().Equals("System.err", StringComparison.OrdinalIgnoreCase));
					appender = new LogAppender(name, null, stdout, true, layoutPattern);
					break;
				case "FileAppender":
				case "RollingFileAppender":
				// Nothing is rolled by date, unlike log4j's DailyRollingFileAppender; it is
				// written as a plain file.
				case "DailyRollingFileAppender":
					if (string.IsNullOrEmpty(file))
					{
						Console.Error.WriteLine("log4j:ERROR File option not set for appender [" + name + "].");
						return null;
					}
					bool append = !(parameters.TryGetValue("append", out var a) && a.Trim().Equals("false", StringComparison.OrdinalIgnoreCase));
					appender = new LogAppender(name, file, false, append, layoutPattern);
					if (shortName == "RollingFileAppender")
					{
						appender.maxFileSize = parameters.TryGetValue("maxfilesize", out var size) ? parseSize(size) : 10 * 1024 * 1024;
						if (parameters.TryGetValue("maxbackupindex", out var backups) && int.TryParse(backups.Trim(), out int count))
							appender.maxBackupIndex = count;
					}
					break;
				// Forwards each event at once on the calling thread; log4j's AsyncAppender queues
				// events for a dispatcher thread.
				case "AsyncAppender":
					appender = new LogAppender(name, null, false, true, null);
					break;
				default:
					Console.Error.WriteLine("log4j:ERROR Could not create an Appender of class [" + className + "].");
					return null;
			}
			var threshold = parameters.TryGetValue("threshold", out var t) ? LogSettings.parseLevel(t) : null;
			if (threshold.HasValue)
				appender.threshold = threshold.Value;
			made[name] = appender;
			foreach (var reference in children(element, "appender-ref"))
			{
				var target = appenderFor(attribute(reference, "ref"), definitions, made);
				if (target != null)
					appender.forwardTo.Add(target);
			}
			return appender;
		}

		private static long parseSize(string text)
		{
			var m = Regex.Match(text.Trim().ToUpperInvariant(), @"^(\d+)\s*(KB|MB|GB)?$");
			if (!m.Success)
				return 10 * 1024 * 1024;
			long n = long.Parse(m.Groups[1].Value);
			switch (m.Groups[2].Value)
			{
				case "KB": return n * 1024;
				case "MB": return n * 1024 * 1024;
				case "GB": return n * 1024 * 1024 * 1024;
				default: return n;
			}
		}

		private static Dictionary<string, string> parametersOf(XmlElement element)
		{
			var parameters = new Dictionary<string, string>();
			foreach (var param in children(element, "param"))
			{
				var name = attribute(param, "name");
				if (name != null)
					parameters[name.ToLowerInvariant()] = attribute(param, "value") ?? "";
			}
			return parameters;
		}

		private static IEnumerable<XmlElement> children(XmlElement parent, string localName = null)
		{
			foreach (XmlNode node in parent.ChildNodes)
				if (node is XmlElement element && (localName == null || element.LocalName == localName))
					yield return element;
		}

		// Attribute values may use ${name}, filled from the Java system properties, then the environment, as log4j's OptionConverter does.
		private static string attribute(XmlElement element, string name)
		{
			if (!element.HasAttribute(name))
				return null;
			// The environment fallback goes beyond log4j, whose substitution reads only system
			// properties.
			return Regex.Replace(element.GetAttribute(name), @"\$\{([^}]*)\}", m =>
				java.lang.System.getProperty(m.Groups[1].Value) ?? Environment.GetEnvironmentVariable(m.Groups[1].Value) ?? "");
		}
	}
}
