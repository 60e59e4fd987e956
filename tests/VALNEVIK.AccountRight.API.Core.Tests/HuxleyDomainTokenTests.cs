/*
 * Tests the extension methods on the token. They map product versions to tokens and back, list the
 * modules for each token, and start cloud modules and a web folder at the earliest cloud token.
 * They also return installer product GUIDs.
 */
using System;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Tests
{
	public class HuxleyDomainTokenTests
	{
		[Fact]
		public void ProductVersion_MapsToItsTokenAndBack()
		{
			Assert.Equal(HuxleyDomainToken.Huxley2016X3, "2016.3".GetTokenByProductVersion());
			Assert.Equal(HuxleyDomainToken.Huxley2013X0, "2013.0".GetTokenByProductVersion());
			// A version with no token gives null rather than throwing.
			Assert.Null("9.9".GetTokenByProductVersion());
			Assert.Equal("2016.3", HuxleyDomainToken.Huxley2016X3.GetVersionStringByToken());
		}

		[Fact]
		public void SupportedModules_FollowTheApiVersion()
		{
			// Huxley2013X2 loads only the Version1 module; Huxley2013X3 adds Version2 and the
			// unversioned adapter.
			Assert.Equal(new[] { "VALNEVIK.AccountRight.API.Adapter.Version1.dll" },
				HuxleyDomainToken.Huxley2013X2.GetSupportedModules());
			Assert.Equal(new[] { "VALNEVIK.AccountRight.API.Adapter.Version1.dll", "VALNEVIK.AccountRight.API.Adapter.Version2.dll", "VALNEVIK.AccountRight.API.Adapter.dll" },
				HuxleyDomainToken.Huxley2013X3.GetSupportedModules());
		}

		[Fact]
		public void CloudModulesAndWebFolder_StartAtTheEarliestCloudToken()
		{
			// A token older than the earliest cloud token has no cloud modules and a null web
			// folder.
			Assert.Empty(HuxleyDomainToken.Huxley2016X1.GetSupportedCloudModules());
			Assert.Null(HuxleyDomainToken.Huxley2016X1.GetWebFolder());
			// The earliest cloud token is Huxley2016X2, as its web folder shows.
			Assert.Equal(new[] { "Huxley.API.Huxley2016X2.Cloud.dll" }, HuxleyDomainTokenHelper.HuxleyCloudEarliest.GetSupportedCloudModules());
			Assert.Equal("Huxley2016X2", HuxleyDomainTokenHelper.HuxleyCloudEarliest.GetWebFolder());
			Assert.Equal(new[] { "Huxley.API.HuxleyLatest.Cloud.dll" }, HuxleyDomainTokenHelper.HuxleyLatest.GetSupportedCloudModules());
		}

		[Fact]
		public void InstallerProductGuids_AreThoseOfTheToken()
		{
			var guids = HuxleyDomainToken.Huxley2014X4.InstallerProductGuids();

			Assert.Equal(new Guid("{7AA17BE1-5AC3-4D7C-8737-33AC96FFA19E}"), guids.Item1);
			// This token has no second GUID, so Item2 is Guid.Empty.
			Assert.Equal(Guid.Empty, guids.Item2);
		}
	}
}
