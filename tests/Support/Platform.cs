using System;
using System.IO;
using be.business.connector.common;
using be.business.connector.core.utils;
using be.business.connector.session;
using Xunit;

// The connector keeps its configuration and session in process-wide state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Program.Tests.Support
{
	/// <summary>
	/// The stand-in central service, started once in this process on the port the configuration names,
	/// and sign-in as the parties of config/: executor, hospital-executor, prescriber, patient.
	/// </summary>
	public static class Platform
	{
		private static IDisposable server;

		public static string Root { get; } = FindRoot();

		/// <summary>The port of the key directory endpoint that config/executor.properties names.</summary>
		public static int Port { get; } = new Uri(System.Text.RegularExpressions.Regex.Match(File.ReadAllText(Config("executor")), @"endpoint\.etk=(\S+)").Groups[1].Value).Port;

		public static string Config(string profile) => Path.Combine(Root, "config", profile + ".properties");

		/// <summary>Initializes the library with config/{profile}.properties and signs in through SessionUtil.</summary>
		public static void SignIn(string profile)
		{
			lock (typeof(Platform))
				server ??= RecipeServer.Program.Start(Port);
			ApplicationConfig.getInstance().initialize(Config(profile), Config("validation"));
			SessionUtil.createSession(SessionType.EID_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), null, null);
		}

		private static string FindRoot()
		{
			var dir = new DirectoryInfo(AppContext.BaseDirectory);
			while (!File.Exists(Path.Combine(dir.FullName, "Program.sln")))
				dir = dir.Parent;
			return dir.FullName;
		}
	}
}
