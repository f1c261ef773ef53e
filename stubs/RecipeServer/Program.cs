// Stand-in for the platform's central services: a console program on 127.0.0.1 (port from the command line) that
// serves the key directory (/etk), the key service (/kgss) and the prescription service's port types (Soap.cs);
// requests are dispatched by path. Program.Start runs it in another program's process (tests).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using be.draratro.technicalconnector.standin;

namespace RecipeServer
{
	public static class Program
	{
		/// <summary>Usage: RecipeServer [port] (default 8443).</summary>
		public static int Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8443;
			Start(port);
			Console.WriteLine("RecipeServer listening on http://127.0.0.1:" + port + "/");
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		/// <summary>Starts the service on 127.0.0.1:port in this process; Dispose stops it.</summary>
		public static IDisposable Start(int port)
		{
			var folder = Path.Combine(AppContext.BaseDirectory, "keystores");
			var settings = Settings(Path.Combine(AppContext.BaseDirectory, "server.properties"));
			var directory = new KeyDirectory(folder);
			var kgss = new KeyService(Load(Path.Combine(folder, settings["kgss.keystore"]), settings["kgss.password"]), directory.Ca);
			var recipe = Load(Path.Combine(folder, settings["recipe.keystore"]), settings["recipe.password"]);
			var keys = new java.util.HashMap();
			keys.put("encryption", new RsaPrivateKey(recipe.GetRSAPrivateKey()));
			Soap.Keys = keys;
			Soap.Settings = settings;
			lock (Store.Instance)
				if (Store.Instance.Relations.Count == 0)
					foreach (var setting in settings)
						if (setting.Key.StartsWith("mandate."))
						{
							var fields = setting.Value.Split(',');
							Store.Instance.Relations.Add(new Relation { MandateHolderId = fields[0].Trim(), MandateHolderType = be.recipe.services.core.MandateHolderType.valueOf(fields[1].Trim()), PatientId = fields[2].Trim(), PatientFirstname = fields[3].Trim(), PatientLastname = fields[4].Trim() });
						}
			lock (registered)
			{
				// Each *Operations class registers its operations once (static Register()).
				foreach (var type in typeof(Program).Assembly.GetTypes())
					if (type.Name.EndsWith("Operations") && registered.Add(type))
						type.GetMethod("Register", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null)?.Invoke(null, null);
			}

			var routes = new Dictionary<string, Func<byte[], Answer>>(StringComparer.OrdinalIgnoreCase)
			{
				["/etk"] = directory.Handle,
				["/kgss"] = kgss.Handle,
			};
			foreach (var portType in new[] { Soap.EXECUTOR, Soap.PRESCRIBER, Soap.PATIENT })
			{
				var path = portType;
				routes[path] = body => Soap.Handle(path, body);
			}

			var listener = new HttpListener();
			listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
			listener.Start();
			new Thread(() =>
			{
				while (listener.IsListening)
				{
					HttpListenerContext context;
					try
					{
						context = listener.GetContext();
					}
					catch (Exception) when (!listener.IsListening)
					{
						break;
					}
					catch (HttpListenerException)
					{
						break;
					}
					Task.Run(() => Serve(context, routes));
				}
			}) { IsBackground = true, Name = "RecipeServer " + port }.Start();
			return new Server(listener);
		}

		private static readonly HashSet<Type> registered = new HashSet<Type>();

		private sealed class Server : IDisposable
		{
			private readonly HttpListener listener;

			internal Server(HttpListener listener) { this.listener = listener; }

			public void Dispose()
			{
				if (listener.IsListening)
					listener.Stop();
				listener.Close();
			}
		}

		private static void Serve(HttpListenerContext context, Dictionary<string, Func<byte[], Answer>> routes)
		{
			Answer answer;
			try
			{
				var body = new MemoryStream();
				context.Request.InputStream.CopyTo(body);
				answer = routes.TryGetValue(context.Request.Url.AbsolutePath.TrimEnd('/'), out var route)
					? route(body.ToArray())
					: Answer.Text(404, "No service at " + context.Request.Url.AbsolutePath);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				answer = Answer.Text(500, e.Message);
			}
			try
			{
				context.Response.StatusCode = answer.Status;
				context.Response.ContentType = answer.ContentType;
				context.Response.ContentLength64 = answer.Body.Length;
				context.Response.OutputStream.Write(answer.Body, 0, answer.Body.Length);
				context.Response.Close();
			}
			catch (HttpListenerException)
			{
				// The client went away.
			}
		}

		internal static X509Certificate2 Load(string path, string password)
			=> X509CertificateLoader.LoadPkcs12FromFile(path, password, X509KeyStorageFlags.Exportable);

		private static Dictionary<string, string> Settings(string path)
		{
			var settings = new Dictionary<string, string>();
			foreach (var line in File.ReadAllLines(path))
			{
				int equals = line.IndexOf('=');
				if (!line.TrimStart().StartsWith("#") && equals > 0)
					settings[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
			}
			return settings;
		}
	}

	internal sealed class Answer
	{
		internal int Status;
		internal string ContentType;
		internal byte[] Body;

		internal static Answer Text(int status, string text)
			=> new Answer { Status = status, ContentType = "text/plain; charset=utf-8", Body = Encoding.UTF8.GetBytes(text) };

		internal static Answer Xml(byte[] xml) => new Answer { Status = 200, ContentType = "text/xml; charset=utf-8", Body = xml };

		internal static Answer Bytes(byte[] bytes) => new Answer { Status = 200, ContentType = "application/octet-stream", Body = bytes };
	}
}
