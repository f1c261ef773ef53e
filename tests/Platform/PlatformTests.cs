/*
 * Signs in through Support.Platform under the executor, prescriber or patient profile. It then
 * checks the SAML attributes of the resulting session, the password-checked fallback session,
 * sealing for the recipe ETK, and which profiles can fetch a key that DraratroKeyRegistry creates.
 * Each test starts with its own sign-in because the session is shared by the whole process.
 */
using System.IO;
using System.Text;
using be.belvilio.draratro.etee.crypto.decrypt;
using be.belvilio.draratro.etee.crypto.encrypt;
using be.business.connector.common.draratro;
using be.business.connector.core.utils;
using be.business.connector.session;
using be.draratro.technicalconnector.exception;
using be.draratro.technicalconnector.service.sts.security.impl;
using be.draratro.technicalconnector.session;
using Xunit;
using Key = be.recipe.api.crypto.Message.Cipher.Key;

// In Program.Tests itself: a namespace Program.Tests.Platform would hide the Support class Platform from the other test folders.
namespace Program.Tests
{
	public class PlatformTests
	{
		[Fact]
		public void SessionFromTheExecutorConfigurationCarriesTheSamlAttributes()
		{
			Support.Platform.SignIn("executor");
			var session = Session.getInstance().getSession();
			SessionValidator.assertValidPharmacySession(session);
			var assertion = session.getSAMLToken().getAssertion();
			Assert.Equal("NIHII", STSHelper.getType(assertion));
			Assert.Equal("21000001", STSHelper.getNihii(assertion));
			Assert.Equal("71010100112", STSHelper.getNiss(assertion));
		}

		[Fact]
		public void FallbackSessionOpensOnlyWithTheTypedPassword()
		{
			Support.Platform.SignIn("executor");
			// btnFallbackSession_Click: the SSIN and the password typed in the prompt.
			Assert.Throws<TechnicalConnectorException>(() => SessionUtil.createSession(SessionType.FALLBACK_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), "71010100112", "wrong"));
			var session = SessionUtil.createSession(SessionType.FALLBACK_SESSION, PropertyHandler.getInstance().getPropertiesCopy(), "71010100112", "pharmacy");
			Assert.Equal("71010100112", STSHelper.getNiss(session.getSAMLToken().getAssertion()));
		}

		[Fact]
		public void DataSealedForTheCentralServiceOpensOnlyWithItsKey()
		{
			Support.Platform.SignIn("executor");
			// The first recipe ETK that ETKHelper returns is the recipient of the sealed box.
			var etk = (EncryptionToken)new ETKHelper(PropertyHandler.getInstance(), EncryptionUtils.getInstance()).getRecipe_ETK().get(0);
			var data = Encoding.UTF8.GetBytes("for the central service");
			var box = EncryptionUtils.getInstance().initSealing().seal(etk, data);

			var keys = new java.util.HashMap();
			// The unsealer gets the private key from recipe.p12 under the map key authentication.
			keys.put("authentication", new KeyStoreCredential(Path.Combine(Support.Platform.Root, "stubs", "keystores", "recipe.p12"), "recipe", "authentication", "recipe").getPrivateKey());
			var unsealed = DataUnsealerFactory.create(keys).unseal(box);
			Assert.Equal(data, unsealed.getContentAsByte());
			// The signer is the signed-in pharmacy, whose NIHII matches the one in its SAML
			// assertion.
			Assert.Contains("NIHII-PHARMACY=21000001", unsealed.getSignatureCert().asX509Certificate2().Subject);
			// The unsealer of EncryptionUtils, without the recipe key, must throw on the same box.
			Assert.Throws<java.security.GeneralSecurityException>(() => EncryptionUtils.getInstance().initUnsealing().unseal(box));
		}

		[Fact]
		public void KeyMadeForAPatientIsGivenToThePharmaciesAndThatPatientOnly()
		{
			Support.Platform.SignIn("prescriber");
			var registry = new DraratroKeyRegistry();
			registry.refresh(PropertyHandler.getInstance());
			// The prescriber makes two keys, one for the test patient and one for another SSIN;
			// every Fetch signs in again, so the assertions below switch profile.
			var mine = registry.create("84071230581");
			var another = registry.create("85073003328");

			Assert.Equal(mine.secret().getEncoded(), Fetch("executor", mine));
			Assert.Equal(another.secret().getEncoded(), Fetch("executor", another));
			Assert.Equal(mine.secret().getEncoded(), Fetch("patient", mine));
			// The patient can read only the key made for its own SSIN.
			Assert.Throws<Key.NotFound>(() => Fetch("patient", another));
		}

		/// <summary>The key as the party of that profile gets it from the key service (refresh empties the key cache).</summary>
		private static byte[] Fetch(string profile, Key key)
		{
			Support.Platform.SignIn(profile);
			var registry = new DraratroKeyRegistry();
			registry.refresh(PropertyHandler.getInstance());
			return registry.get(key.id()).secret().getEncoded();
		}
	}
}
