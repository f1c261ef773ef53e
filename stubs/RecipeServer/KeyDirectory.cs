// Stand-in for the platform's key directory (ETK depot): answers GetEtkRequest with the certificate (ETK) of the party
// that an identifier (type and value, as the certificates' OU entries name them) points at.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using be.belvilio.draratro.etkdepot._1_0.protocol;
using be.draratro.technicalconnector.standin;

namespace RecipeServer
{
	internal sealed class KeyDirectory
	{
		private readonly List<X509Certificate2> parties = new List<X509Certificate2>();

		internal readonly X509Certificate2 Ca;

		/// <summary>Every *.cer of the folder is a party's ETK, but ca.cer, the issuer of them all.</summary>
		internal KeyDirectory(string folder)
		{
			foreach (var file in Directory.GetFiles(folder, "*.cer"))
			{
				var certificate = X509CertificateLoader.LoadCertificateFromFile(file);
				if (Path.GetFileName(file) == "ca.cer")
					Ca = certificate;
				else
					parties.Add(certificate);
			}
		}

		internal Answer Handle(byte[] body)
		{
			var request = (GetEtkRequest)Xml.Read(body, typeof(GetEtkRequest));
			var response = new GetEtkResponse();
			var found = new List<X509Certificate2>();
			var criteria = request.getSearchCriteria().getIdentifiers();
			for (int i = 0; i < criteria.size(); i++)
			{
				var identifier = (IdentifierType)criteria.get(i);
				foreach (var party in parties)
					if (Parties.Identifier(party, identifier.getType()) == identifier.getValue() && !found.Contains(party))
						found.Add(party);
			}
			if (found.Count == 1)
				response.setETK(found[0].RawData);
			else
			{
				// None or several: NO_MATCHING_ETK, with the identifiers of each match to ask for one by one.
				var error = new ErrorType();
				error.setCode("NO_MATCHING_ETK");
				response.getErrors().add(error);
				foreach (var party in found)
				{
					var matching = new MatchingEtk();
					foreach (var pair in Parties.Identifiers(party))
					{
						var identifier = new IdentifierType();
						identifier.setType(pair.Key);
						identifier.setValue(pair.Value);
						matching.getIdentifiers().add(identifier);
					}
					response.getMatchingEtks().add(matching);
				}
			}
			return Answer.Xml(Xml.Write(response));
		}
	}

	internal static class Xml
	{
		internal static object Read(byte[] xml, Type type)
			=> javax.xml.bind.JAXBContext.newInstance(type).createUnmarshaller().unmarshal(new java.io.ByteArrayInputStream(xml));

		internal static byte[] Write(object value)
		{
			var bytes = new java.io.ByteArrayOutputStream();
			javax.xml.bind.JAXBContext.newInstance(value.GetType()).createMarshaller().marshal(value, bytes);
			return bytes.toByteArray();
		}
	}
}
