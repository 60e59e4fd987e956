/*
 * Tests product level naming and the data contract for a company file with its resource links. The
 * round trip runs once through the XML serializer and once through the JSON serializer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using VALNEVIK.AccountRight.API.Core.Interfaces;
using Xunit;

namespace VALNEVIK.AccountRight.API.Core.Tests
{
	public class CompanyFileContractTests
	{
		[Fact]
		public void ProductLevel_IsNamedFromItsCode()
		{
			Assert.Equal(ProductLevelType.Plus, new ProductLevel { Code = 30 }.Name);
		}

		/// <summary>
		/// Each row feeds one serializer to the theory below, so both formats meet the same checks.
		/// </summary>
		public static IEnumerable<object[]> Serializers()
		{
			yield return new object[] { new DataContractSerializer(typeof(CompanyFileEntityWithResources)) };
			yield return new object[] { new DataContractJsonSerializer(typeof(CompanyFileEntityWithResources)) };
		}

		[Theory]
		[MemberData(nameof(Serializers))]
		public void CompanyFile_IsReadBackWithoutItsDataCentreLocationCode(XmlObjectSerializer serializer)
		{
			var entity = new CompanyFileEntityWithResources
			{
				CompanyFile = new CompanyFileEntity
				{
					Id = Guid.NewGuid(),
					Name = "Clearwater",
					ProductLevel = new ProductLevel { Code = 20 },
					Uri = new Uri("https://api.example.com/accountright/1"),
					Country = CountryCode.NZ,
					DataCentreLocationCode = "NZ1NZWPWD12",
				},
				Resources = new List<Uri> { new Uri("https://api.example.com/accountright/1/Contact") },
			};

			var read = Serialization.RoundTrip(serializer, entity, out var written);

			// The written text is checked too, so the location code is proven never to be emitted,
			// not just dropped on reading.
			Assert.DoesNotContain("DataCentreLocationCode", written);
			Assert.Null(read.CompanyFile.DataCentreLocationCode);
			Assert.Equal(entity.CompanyFile.Id, read.CompanyFile.Id);
			Assert.Equal("Clearwater", read.CompanyFile.Name);
			// Only the code is set, so the Standard name is derived from code 20 after reading.
			Assert.Equal(ProductLevelType.Standard, read.CompanyFile.ProductLevel.Name);
			Assert.Equal(entity.CompanyFile.Uri, read.CompanyFile.Uri);
			Assert.Equal(CountryCode.NZ, read.CompanyFile.Country);
			Assert.Equal(entity.Resources, read.Resources);
		}
	}
}
