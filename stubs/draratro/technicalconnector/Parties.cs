// Stand-in helper of the platform's authentic sources: who the holder of a stand-in certificate is. The stand-in
// certificates name their party in OU entries TYPE=VALUE (SSIN, NIHII, NIHII-PHARMACY, NIHII-HOSPITAL, CBE,
// PROFESSION); the sign-in stand-in and the stand-in key service both derive the party's SAML attributes from them.
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace be.draratro.technicalconnector.standin
{
	public static class Parties
	{
		public const string IDENTIFICATION_NAMESPACE = "urn:be:belvilio:identification-namespace";
		public const string CERTIFIED_NAMESPACE = "urn:be:belvilio:certified-namespace:draratro";

		/// <summary>The identifiers (type, value) that the certificate's subject names, in subject order.</summary>
		public static List<KeyValuePair<string, string>> Identifiers(X509Certificate2 certificate)
		{
			var identifiers = new List<KeyValuePair<string, string>>();
			var lines = certificate.SubjectName.Decode(X500DistinguishedNameFlags.UseNewLines | X500DistinguishedNameFlags.DoNotUsePlusSign).Split('\n');
			foreach (var raw in lines)
			{
				var line = raw.Trim();
				if (!line.StartsWith("OU="))
					continue;
				var entry = line.Substring(3).Trim('"');
				int equals = entry.IndexOf('=');
				if (equals > 0)
					identifiers.Add(new KeyValuePair<string, string>(entry.Substring(0, equals), entry.Substring(equals + 1)));
			}
			return identifiers;
		}

		/// <summary>The value of the first identifier of that type, or null.</summary>
		public static string Identifier(X509Certificate2 certificate, string type)
		{
			foreach (var identifier in Identifiers(certificate))
				if (identifier.Key == type)
					return identifier.Value;
			return null;
		}

		/// <summary>
		/// The attributes (namespace, name, value) that the platform certifies for the holder of the certificate:
		/// an SSIN, a pharmacy (recognised), a hospital, a care provider's NIHII in the quality its PROFESSION names.
		/// </summary>
		public static List<string[]> Attributes(X509Certificate2 certificate)
		{
			var attributes = new List<string[]>();
			var profession = Identifier(certificate, "PROFESSION");
			foreach (var identifier in Identifiers(certificate))
			{
				var value = identifier.Value;
				switch (identifier.Key)
				{
					case "SSIN":
						attributes.Add(new[] { IDENTIFICATION_NAMESPACE, "urn:be:belvilio:person:ssin", value });
						break;
					case "NIHII-PHARMACY":
						attributes.Add(new[] { CERTIFIED_NAMESPACE, "urn:be:belvilio:draratro:1.0:pharmacy:nihii-number", value });
						attributes.Add(new[] { CERTIFIED_NAMESPACE, "urn:be:belvilio:draratro:1.0:pharmacy:nihii-number:recognisedpharmacy:boolean", "true" });
						break;
					case "NIHII-HOSPITAL":
						attributes.Add(new[] { CERTIFIED_NAMESPACE, "urn:be:belvilio:draratro:1.0:hospital:nihii-number", value });
						attributes.Add(new[] { CERTIFIED_NAMESPACE, "urn:be:belvilio:draratro:1.0:certificateholder:hospital:nihii-number", value });
						break;
					case "NIHII":
						if (profession == null)
							break;
						foreach (var ns in new[] { IDENTIFICATION_NAMESPACE, CERTIFIED_NAMESPACE })
						{
							attributes.Add(new[] { ns, "urn:be:belvilio:person:ssin:draratro:1.0:" + profession + ":nihii11", value });
							attributes.Add(new[] { ns, "urn:be:belvilio:person:ssin:draratro:1.0:nihii:" + profession + ":nihii11", value });
						}
						break;
				}
			}
			return attributes;
		}
	}
}
