// Stand-in for the sign-in of the technical connector (be.draratro.technicalconnector.session Session,
// SessionManager, SessionItem; service.sts.security SAMLToken, impl.SAMLHolderOfKeyToken). No STS can be reached, so
// a session is made locally from the configured PKCS12 keystores: a SAML 1.1 assertion with the configured
// attributes (sessionmanager.samlattribute.N = namespace,name,value) and the designated ones
// (sessionmanager.samlattributedesignator.N = namespace,name) answered from the holder-of-key certificate
// (be.draratro.technicalconnector.standin.Parties) and the signed-in SSIN (user.inss).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml;
using be.draratro.technicalconnector.config;
using be.draratro.technicalconnector.service.sts.security;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.standin;

namespace be.draratro.technicalconnector.session
{
	public sealed class Session : java.lang.Object
	{
		private static readonly SessionManager instance = new SessionManager();

		private Session() { }

		public static SessionManager getInstance() => instance;
	}

	public class SessionManager : java.lang.Object
	{
		private const string ALIAS = "authentication";
		/// <summary>How long a stand-in assertion is valid.</summary>
		private static readonly TimeSpan VALIDITY = TimeSpan.FromHours(24);

		private volatile SessionItem session;

		internal SessionManager() { }

		public virtual SessionItem getSession() => session;

		/// <summary>Signs in with the configured holder-of-key and encryption keystores.</summary>
		public virtual SessionItem createSession(string hokPassword, string encryptionPassword)
		{
			var config = ConfigFactory.getConfigValidator();
			var holderOfKey = HolderOfKey(config, hokPassword);
			var token = new SAMLHolderOfKeyToken(Assertion(config, holderOfKey), holderOfKey);
			session = new SessionItem(token, holderOfKey, Encryption(config, encryptionPassword));
			return session;
		}

		/// <summary>
		/// The fallback sign-in replaces the eID by a personal keystore: the configured holder-of-key keystore must
		/// open with the identification password; the stand-in STS takes the person from user.inss.
		/// </summary>
		public virtual SessionItem createFallbackSession(string identificationPassword, string hokPassword, string encryptionPassword)
		{
			HolderOfKey(ConfigFactory.getConfigValidator(), identificationPassword);
			return createSession(hokPassword, encryptionPassword);
		}

		/// <summary>Takes up a session of which only the assertion was kept, with the configured keystores.</summary>
		public virtual void loadSession(SAMLToken token, string hokPassword, string encryptionPassword)
		{
			var config = ConfigFactory.getConfigValidator();
			session = new SessionItem(token, HolderOfKey(config, hokPassword), Encryption(config, encryptionPassword));
		}

		public virtual bool hasValidSession()
		{
			var current = session;
			if (current == null || current.getSAMLToken() == null)
				return false;
			var conditions = ((XmlElement)org.w3c.dom.DomNodes.unwrap(current.getSAMLToken().getAssertion()))
				.GetElementsByTagName("Conditions", SAML)[0] as XmlElement;
			return conditions != null && DateTimeOffset.Parse(conditions.GetAttribute("NotOnOrAfter"), CultureInfo.InvariantCulture) > DateTimeOffset.UtcNow;
		}

		public virtual void unloadSession() { session = null; }

		private static KeyStoreCredential HolderOfKey(ConfigValidator config, string password)
			=> new KeyStoreCredential(config.getProperty("sessionmanager.holderofkey.keystore"), password, ALIAS, password);

		private static KeyStoreCredential Encryption(ConfigValidator config, string password)
			=> new KeyStoreCredential(config.getProperty("sessionmanager.encryption.keystore", config.getProperty("sessionmanager.holderofkey.keystore")), password, ALIAS, password);

		internal const string SAML = "urn:oasis:names:tc:SAML:1.0:assertion";

		private static org.w3c.dom.Element Assertion(ConfigValidator config, Credential holderOfKey)
		{
			var certificate = holderOfKey.getCertificate().asX509Certificate2();
			var attributes = new List<string[]>();
			for (int i = 1; config.getProperty("sessionmanager.samlattribute." + i) != null; i++)
			{
				var parts = Resolve(config, config.getProperty("sessionmanager.samlattribute." + i)).Split(new[] { ',' }, 3);
				if (parts.Length == 3)
					attributes.Add(new[] { parts[0].Trim(), parts[1].Trim(), parts[2].Trim() });
			}
			var certified = Parties.Attributes(certificate);
			var inss = config.getProperty("user.inss");
			if (!string.IsNullOrWhiteSpace(inss))
				certified.Insert(0, new[] { Parties.IDENTIFICATION_NAMESPACE, "urn:be:belvilio:person:ssin", inss.Trim() });
			for (int i = 1; config.getProperty("sessionmanager.samlattributedesignator." + i) != null; i++)
			{
				var parts = config.getProperty("sessionmanager.samlattributedesignator." + i).Split(',');
				if (parts.Length < 2)
					continue;
				var found = certified.Find(a => a[0] == parts[0].Trim() && a[1] == parts[1].Trim());
				if (found != null)
					attributes.Add(found);
			}

			var now = DateTimeOffset.UtcNow;
			var document = new XmlDocument();
			var assertion = Element(document, "Assertion");
			document.AppendChild(assertion);
			assertion.SetAttribute("MajorVersion", "1");
			assertion.SetAttribute("MinorVersion", "1");
			assertion.SetAttribute("AssertionID", "_" + Guid.NewGuid().ToString("N"));
			assertion.SetAttribute("Issuer", "urn:be:belvilio:draratro:stand-in:sts");
			assertion.SetAttribute("IssueInstant", Instant(now));
			var conditions = Element(document, "Conditions");
			conditions.SetAttribute("NotBefore", Instant(now));
			conditions.SetAttribute("NotOnOrAfter", Instant(now + VALIDITY));
			assertion.AppendChild(conditions);
			var statement = Element(document, "AttributeStatement");
			assertion.AppendChild(statement);
			var subject = Element(document, "Subject");
			statement.AppendChild(subject);
			var nameIdentifier = Element(document, "NameIdentifier");
			nameIdentifier.SetAttribute("Format", "urn:oasis:names:tc:SAML:1.1:nameid-format:X509SubjectName");
			nameIdentifier.InnerText = certificate.Subject;
			subject.AppendChild(nameIdentifier);
			var confirmation = Element(document, "SubjectConfirmation");
			subject.AppendChild(confirmation);
			confirmation.AppendChild(Element(document, "ConfirmationMethod")).InnerText = "urn:oasis:names:tc:SAML:1.0:cm:holder-of-key";
			var keyInfo = confirmation.AppendChild(document.CreateElement("ds", "KeyInfo", "http://www.w3.org/2000/09/xmldsig#"));
			var x509Data = keyInfo.AppendChild(document.CreateElement("ds", "X509Data", "http://www.w3.org/2000/09/xmldsig#"));
			x509Data.AppendChild(document.CreateElement("ds", "X509Certificate", "http://www.w3.org/2000/09/xmldsig#")).InnerText = Convert.ToBase64String(certificate.RawData);
			foreach (var attribute in attributes)
			{
				var element = Element(document, "Attribute");
				element.SetAttribute("AttributeName", attribute[1]);
				element.SetAttribute("AttributeNamespace", attribute[0]);
				element.AppendChild(Element(document, "AttributeValue")).InnerText = attribute[2];
				statement.AppendChild(element);
			}
			return (org.w3c.dom.Element)org.w3c.dom.DomNodes.wrap(assertion);
		}

		private static XmlElement Element(XmlDocument document, string name) => document.CreateElement("saml", name, SAML);

		private static string Instant(DateTimeOffset instant) => instant.UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'", CultureInfo.InvariantCulture);

		// ${key} placeholders take the value of that key of the configuration.
		private static string Resolve(ConfigValidator config, string value)
			=> Regex.Replace(value, @"\$\{([^}]+)\}", m => config.getProperty(m.Groups[1].Value, ""));
	}

	public class SessionItem : java.lang.Object
	{
		private readonly SAMLToken token;
		private readonly Credential holderOfKey;
		private readonly Credential encryption;

		internal SessionItem(SAMLToken token, Credential holderOfKey, Credential encryption)
		{
			this.token = token;
			this.holderOfKey = holderOfKey;
			this.encryption = encryption;
		}

		public virtual SAMLToken getSAMLToken() => token;

		public virtual Credential getHolderOfKeyCredential() => holderOfKey;

		public virtual Credential getEncryptionCredential() => encryption;

		/// <summary>The private keys that unseal what is sealed for this party, by alias.</summary>
		public virtual java.util.Map getEncryptionPrivateKeys()
		{
			var keys = new java.util.HashMap();
			keys.put("authentication", encryption.getPrivateKey());
			return keys;
		}
	}
}

namespace be.draratro.technicalconnector.service.sts.security
{
	public interface SAMLToken
	{
		org.w3c.dom.Element getAssertion();

		string getAssertionID();
	}
}

namespace be.draratro.technicalconnector.service.sts.security.impl
{
	/// <summary>A SAML assertion confirmed by holder-of-key, together with that key.</summary>
	public class SAMLHolderOfKeyToken : java.lang.Object, SAMLToken, Credential
	{
		private readonly org.w3c.dom.Element assertion;
		private readonly Credential credential;

		public SAMLHolderOfKeyToken(org.w3c.dom.Element assertion, Credential credential)
		{
			this.assertion = assertion;
			this.credential = credential;
		}

		public virtual org.w3c.dom.Element getAssertion() => assertion;

		public virtual string getAssertionID() => ((System.Xml.XmlElement)org.w3c.dom.DomNodes.unwrap(assertion)).GetAttribute("AssertionID");

		public virtual java.security.PrivateKey getPrivateKey() => credential.getPrivateKey();

		public virtual java.security.cert.X509Certificate getCertificate() => credential.getCertificate();
	}
}
