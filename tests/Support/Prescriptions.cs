using System;
using System.Collections.Generic;
using System.Text;
using be.business.connector.recipe.prescriber;

namespace Program.Tests.Support
{
	/// <summary>Prescriptions that the prescriber of config/prescriber.properties creates for the test patient.</summary>
	public static class Prescriptions
	{
		/// <summary>The test patient (config/patient.properties) and the pharmacy (config/executor.properties).</summary>
		public const string PATIENT = "84071230581";
		public const string PHARMACY = "21000001";
		public const string PRESCRIBER = "10000001001";

		/// <summary>Entries per page of the stand-in server's paged lists.</summary>
		public const int PAGE_SIZE = 10;

		/// <summary>Signs in as the prescriber and creates count prescriptions; the RIDs, each with its content.</summary>
		public static List<(string Rid, string Content)> Create(int count = 1, bool feedback = false)
		{
			Platform.SignIn("prescriber");
			var prescriber = new PrescriberIntegrationModuleV4Impl();
			var expiration = DateTime.Today.AddMonths(2).ToString("yyyy-MM-dd");
			var created = new List<(string, string)>();
			for (int i = 0; i < count; i++)
			{
				var content = Kmehr(Guid.NewGuid().ToString("N"), expiration);
				created.Add((prescriber.createPrescription(feedback, PATIENT, Encoding.UTF8.GetBytes(content), "P0", null, expiration), content));
			}
			return created;
		}

		/// <summary>A small KMEHR prescription (as in examples/CreatePrescriptions) whose medicine is named by the marker.</summary>
		public static string Kmehr(string marker, string expiration) =>
			"<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
			"<kmehrmessage xmlns=\"http://www.draratro.belvilio.be/standards/kmehr/schema/v1\">" +
			"<header><standard><cd S=\"CD-STANDARD\" SV=\"1.19\">20161201</cd></standard>" +
			"<id S=\"ID-KMEHR\" SV=\"1.0\">1</id><date>" + DateTime.Today.ToString("yyyy-MM-dd") + "</date></header>" +
			"<folder><patient><id S=\"ID-PATIENT\" SV=\"1.0\">" + PATIENT + "</id></patient>" +
			"<transaction><cd S=\"CD-TRANSACTION\" SV=\"1.10\">pharmaceuticalprescription</cd>" +
			"<expirationdate><date>" + expiration + "</date></expirationdate>" +
			"<item><cd S=\"CD-ITEM\" SV=\"1.11\">medication</cd><content><medicinalproduct><intendedname>" + marker + "</intendedname></medicinalproduct></content>" +
			"</item></transaction></folder></kmehrmessage>";
	}
}
