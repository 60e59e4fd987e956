/*
 * Tests how the connection context derives its published ID, its user ID string and its text form.
 */
using System;
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Tests
{
	public class CompanyFileConnectionContextTests
	{
		[Fact]
		public void PublishedCompanyFileId_IsTheDataFileGuidInCloudModeOnly()
		{
			var context = new CompanyFileConnectionContext { CompanyFileId = Guid.NewGuid(), DataFileGuid = Guid.NewGuid() };

			Assert.Equal(context.CompanyFileId, context.GetPublishedCompanyFileId());
			context.IsCloudMode = true;
			// Turning on cloud mode switches the published ID from CompanyFileId to DataFileGuid.
			Assert.Equal(context.DataFileGuid, context.GetPublishedCompanyFileId());
		}

		[Fact]
		public void MyDotUserId_IsNullWhenThereIsNone()
		{
			var id = Guid.NewGuid();

			// A context with no user ID gives null rather than an empty string.
			Assert.Null(new CompanyFileConnectionContext().GetMyDotUserId());
			Assert.Equal(id.ToString(), new CompanyFileConnectionContext { MyDotUserId = id }.GetMyDotUserId());
		}

		[Fact]
		public void ToString_NamesTheServerOfTheConnectionString()
		{
			var context = new CompanyFileConnectionContext { ConnectionString = "Server=db01\\SQL;Database=Clearwater", DatabaseName = "Clearwater" };

			// The server name comes from the connection string's "Server=" part, here db01\SQL.
			// DataFileGuid is never set, so it prints as Guid.Empty.
			Assert.Equal("ServerName=db01\\SQL, DatabaseName=Clearwater, DataFileGuid=" + Guid.Empty, context.ToString());
			context.ConnectionString = "Data Source=db01";
			// This string has "Data Source" and no "Server" key, and the text then shows
			// ServerName as <nomatch>.
			Assert.StartsWith("ServerName=<nomatch>,", context.ToString());
		}
	}
}
