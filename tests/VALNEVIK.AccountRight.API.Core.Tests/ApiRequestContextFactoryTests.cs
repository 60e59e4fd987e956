/*
 * Checks that the factory returns an ApiRequestContext that keeps the installation context it was
 * built with and also implements IApiHostingConfiguration.
 */
using VALNEVIK.AccountRight.API.Core.Hosting;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Tests
{
	public class ApiRequestContextFactoryTests
	{
		[Fact]
		public void CreateRequestContext_IsAnApiRequestContextForTheInstallation()
		{
			var context = new ApiRequestContextFactory(InstallationContext.Cloud).CreateRequestContext();

			Assert.Equal(InstallationContext.Cloud, context.InstallationContext);
			Assert.IsAssignableFrom<IApiHostingConfiguration>(Assert.IsType<ApiRequestContext>(context));
		}
	}
}
