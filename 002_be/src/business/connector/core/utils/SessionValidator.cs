using be.business.connector.core.exceptions;
using be.draratro.technicalconnector.session;
using org.w3c.dom;

namespace be.business.connector.core.utils
{
	/// <summary>
	/// Checks the session before a call: it must exist, its SAML assertion must not have expired,
	/// and for the pharmacy checks the assertion must name that kind of care provider.
	/// </summary>
	public class SessionValidator : java.lang.Object
	{
		private SessionValidator()
		{
		}

		public static void assertValidSession(SessionItem sessionItem)
		{
			if (sessionItem == null || sessionItem.getSAMLToken() == null || sessionItem.getSAMLToken().getAssertion() == null)
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.session.not.found"));
			}
			// The assertion is valid until its NotOnOrAfter condition.
			if (STSHelper.getNotOnOrAfterConditions(sessionItem.getSAMLToken().getAssertion()).getTimeInMillis() <= java.lang.System.currentTimeMillis())
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.session.expired"));
			}
		}

		/// <summary>
		/// STSHelper.getType gives "NIHII" for a pharmacist's assertion and "HOSPITAL" for a hospital
		/// pharmacy's; both are pharmacies (the hospital executor modules make this check too).
		/// </summary>
		public static void assertValidPharmacySession(SessionItem sessionItem)
		{
			assertValidSession(sessionItem);
			string type = STSHelper.getType(sessionItem.getSAMLToken().getAssertion());
			if (!"NIHII".Equals(type) && !Qualities.NIHII_HOSPITAL.value().Equals(type))
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.session.not.pharmacy"));
			}
		}

		public static void assertValidHospitalPharmacySession(SessionItem sessionItem)
		{
			assertValidSession(sessionItem);
			if (!Qualities.NIHII_HOSPITAL.value().Equals(STSHelper.getType(sessionItem.getSAMLToken().getAssertion())))
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.session.not.hospital.pharmacy"));
			}
		}
	}
}
