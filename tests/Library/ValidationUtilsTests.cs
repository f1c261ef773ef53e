/*
 * Calls the static checks of ValidationUtils directly, with no sign-in, and pins which inputs pass
 * silently and which throw IntegrationModuleException or its validation variant.
 */
using be.business.connector.core.exceptions;
using be.business.connector.projects.common.utils;
using Xunit;

namespace Program.Tests.Library
{
	public class ValidationUtilsTests
	{
		[Fact]
		public void PatientIdMustBeAValidSsin()
		{
			ValidationUtils.validatePatientId("85073003328");
			// The same digits as the accepted number, with the last check digit off by one, must
			// throw with a non-empty message.
			var e = Assert.Throws<IntegrationModuleException>(() => ValidationUtils.validatePatientId("85073003329"));
			Assert.False(string.IsNullOrEmpty(e.getMessage()));
			Assert.Throws<IntegrationModuleException>(() => ValidationUtils.validatePatientIdNotBlank("  "));
		}

		[Fact]
		public void MandateHolderIsCheckedOnlyWhenGivenOrRequired()
		{
			// As the four calls show, an empty holder passes with true but throws with false, and
			// a malformed one throws even with true.
			ValidationUtils.validateMandateHolderId("", true);
			ValidationUtils.validateMandateHolderId("85073003328", false);
			Assert.Throws<IntegrationModuleException>(() => ValidationUtils.validateMandateHolderId("123", true));
			Assert.Throws<IntegrationModuleException>(() => ValidationUtils.validateMandateHolderId("", false));
		}

		[Theory]
		[InlineData(null, true)]
		[InlineData("LOCKED", true)]
		[InlineData("12345-PHARMACY.NIHII", true)]
		[InlineData("null", false)]
		public void AcceptedVisions(string vision, bool patient) => ValidationUtils.validateVisi(vision, patient);

		/// <summary>
		/// 12345-PHARMACY.NIHII passes with true in AcceptedVisions but is rejected here with
		/// false.
		/// </summary>
		[Theory]
		[InlineData("abc-PHARMACY.NIHII", true)]
		[InlineData("everybody", true)]
		[InlineData("12345-PHARMACY.NIHII", false)]
		public void RejectedVisions(string vision, bool patient)
		{
			// The first validation error must quote the rejected vision.
			var e = Assert.Throws<IntegrationModuleValidationException>(() => ValidationUtils.validateVisi(vision, patient));
			Assert.Contains(vision, (string)e.getValidationErrors().get(0));
		}

		[Fact]
		public void ExpirationDateMustBeAnIsoDate()
		{
			ValidationUtils.validateExpirationDate("2030-03-31");
			Assert.Throws<IntegrationModuleValidationException>(() => ValidationUtils.validateExpirationDate("31/03/2030"));
			// The cast gives the null the string type, so the string overload is chosen.
			Assert.Throws<IntegrationModuleValidationException>(() => ValidationUtils.validateExpirationDate((string)null));
		}
	}
}
