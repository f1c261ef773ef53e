using be.business.connector.core.exceptions;
using be.business.connector.core.utils;

namespace be.business.connector.recipe.utils
{
	/// <summary>
	/// Checks the form of a prescription id (RID): "BE", a letter for the kind of prescription, then
	/// nine capital letters or digits, e.g. "BEP0JNT91911".
	/// </summary>
	public class RidValidator : java.lang.Object
	{
		private const string RID_PATTERN = "BE[A-Z][0-9A-Z]{9}";

		private RidValidator()
		{
		}

		public static void validateRid(string rid)
		{
			if (rid == null || !java.util.regex.Pattern.matches(RID_PATTERN, rid))
			{
				throw new IntegrationModuleException(I18nHelper.getLabel("error.validation.rid.invalid", new object[] { rid }));
			}
		}
	}
}
