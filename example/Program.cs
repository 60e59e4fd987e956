/*
 * Builds a request context for a local installation and attaches a company file connection context
 * from the first two arguments. The first argument is then mapped to a token; an unsupported
 * version prints a message and exits with code 1. Otherwise the context is printed with the
 * token's web folder, modules and cloud modules, and the program exits with 0.
 */
using System;
using VALNEVIK.AccountRight.API.Core.Hosting;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.Example
{
	/// <summary>
	/// Creates a request context for a product version and a connection string, and prints what the API loads for it.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			var context = new ApiRequestContextFactory(InstallationContext.Local).CreateRequestContext();
			context.ConnectionContext = new CompanyFileConnectionContext
			{
				ProductVersion = args[0],
				ConnectionString = args[1],
			};

			// The lookup returns null for a version with no token, as "9.9" does in the tests.
			var token = args[0].GetTokenByProductVersion();
			if (token == null)
			{
				Console.WriteLine("Product version {0} is not supported.", args[0]);
				return 1;
			}

			// Value is read only after the null check above.
			context.HuxleyDomainToken = token.Value;
			Console.WriteLine(context.ConnectionContext);
			Console.WriteLine("Token: {0}", context.HuxleyDomainToken);
			Console.WriteLine("Web folder: {0}", context.HuxleyDomainToken.GetWebFolder());
			Console.WriteLine("Modules: {0}", string.Join(", ", context.HuxleyDomainToken.GetSupportedModules()));
			Console.WriteLine("Cloud modules: {0}", string.Join(", ", context.HuxleyDomainToken.GetSupportedCloudModules()));
			return 0;
		}
	}
}
