/*
 * Checks that PropertyHandler.parentPath gives a bare file name the working folder, with its
 * backslashes turned into forward slashes.
 */
using System.IO;
using be.business.connector.core.utils;
using Xunit;

namespace Program.Tests.Library
{
	public class PropertyHandlerTests
	{
		// -config=executor.properties, started from the configuration folder.
		[Fact]
		public void ABareFileNameHasTheWorkingFolderAsItsFolder() =>
			Assert.Equal(Directory.GetCurrentDirectory().Replace('\\', '/'), PropertyHandler.parentPath("executor.properties"));
	}
}
