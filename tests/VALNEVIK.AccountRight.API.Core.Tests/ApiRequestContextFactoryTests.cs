using VALNEVIK.AccountRight.API.Core.Hosting;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Tests
{
	public class ApiRequestContextFactoryTests
	{
		[Fact]
		public void CreateRequestContext_CarriesTheInstallationContextAndTheHostingConfiguration()
		{
			var context = new ApiRequestContextFactory(InstallationContext.Cloud).CreateRequestContext();

			Assert.Equal(InstallationContext.Cloud, context.InstallationContext);
			var hosting = Assert.IsAssignableFrom<IApiHostingConfiguration>(context);
			hosting.HomeName = "example.com/company";
			Assert.Equal("example.com/company", context.HomeName);
		}
	}
}
