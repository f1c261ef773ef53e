// The library's example: signs in as the prescriber of config/prescriber.properties, creates a few prescriptions for
// the test patient on the running stand-in server (stubs/RecipeServer) and prints their RIDs; the pharmacy then lists
// them in the tool. Usage: CreatePrescriptions [config folder] [count] (defaults: config, 3).
using System;
using System.IO;
using System.Text;
using be.business.connector.common;
using be.business.connector.core.utils;
using be.business.connector.recipe.prescriber;
using be.business.connector.session;

namespace CreatePrescriptions
{
	public static class Program
	{
		/// <summary>The test patient (config/patient.properties).</summary>
		private const string PATIENT = "84071230581";

		public static int Main(string[] args)
		{
			var config = Path.GetFullPath(args.Length > 0 ? args[0] : "config");
			int count = args.Length > 1 ? int.Parse(args[1]) : 3;
			ApplicationConfig.getInstance().initialize(Path.Combine(config, "prescriber.properties"), Path.Combine(config, "validation.properties"));
			SessionUtil.createSession(SessionType.EID_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), null, null);

			var prescriber = new PrescriberIntegrationModuleV4Impl();
			var expiration = DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd");
			for (int i = 1; i <= count; i++)
			{
				var rid = prescriber.createPrescription(true, PATIENT, Encoding.UTF8.GetBytes(Kmehr(i, expiration)), "P0", null, expiration);
				Console.WriteLine(rid);
			}
			return 0;
		}

		/// <summary>A small KMEHR prescription: one medication, valid until the expiration date.</summary>
		private static string Kmehr(int number, string expiration) =>
			"<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
			"<kmehrmessage xmlns=\"http://www.draratro.belvilio.be/standards/kmehr/schema/v1\">" +
			"<header><standard><cd S=\"CD-STANDARD\" SV=\"1.19\">20161201</cd></standard>" +
			"<id S=\"ID-KMEHR\" SV=\"1.0\">" + number + "</id><date>" + DateTime.Today.ToString("yyyy-MM-dd") + "</date></header>" +
			"<folder><patient><id S=\"ID-PATIENT\" SV=\"1.0\">" + PATIENT + "</id></patient>" +
			"<transaction><cd S=\"CD-TRANSACTION\" SV=\"1.10\">pharmaceuticalprescription</cd>" +
			"<expirationdate><date>" + expiration + "</date></expirationdate>" +
			"<item><cd S=\"CD-ITEM\" SV=\"1.11\">medication</cd><content><medicinalproduct><intendedname>Example medicine " + number + "</intendedname></medicinalproduct></content>" +
			"<instructionforpatient>One tablet a day</instructionforpatient></item>" +
			"</transaction></folder></kmehrmessage>";
	}
}
