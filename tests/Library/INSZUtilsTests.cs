using be.business.connector.projects.common.utils;
using Xunit;

namespace Program.Tests.Library
{
	public class INSZUtilsTests
	{
		[Theory]
		[InlineData("85073003328")] // born before 2000: check = 97 - (first nine digits mod 97)
		[InlineData("01020312345")] // born from 2000 on: the check is computed with a leading 2
		[InlineData("85273003371")] // month + 20
		[InlineData("85473003317")] // month + 40
		[InlineData("85000003306")] // unknown month and day (00) are allowed
		public void AcceptsValidNumbers(string ssin) => Assert.True(INSZUtils.isValidINSZ(ssin));

		[Theory]
		[InlineData("85073003329")] // wrong check digits
		[InlineData("85023100192")] // right checksum, but 31 February does not exist
		[InlineData("8507300332")] // ten digits
		[InlineData("8507300332A")]
		[InlineData("")]
		[InlineData(null)]
		public void RejectsInvalidNumbers(string ssin) => Assert.False(INSZUtils.isValidINSZ(ssin));
	}
}
