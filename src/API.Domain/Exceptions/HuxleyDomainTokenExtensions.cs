/*
 * Maps HuxleyDomainToken values to version strings, web folder names, adapter and cloud module
 * file names, and pairs of installer GUIDs. Version strings come from the
 * HuxleyDomainTokenAttribute on each enum field. They are read by reflection once and cached in a
 * lazily built dictionary that both GetTokenByProductVersion and GetVersionStringByToken use.
 * Folder and cloud module names depend on where a token falls against the bounds in
 * HuxleyDomainTokenHelper, compared on the enum's underlying values. Installer GUIDs come from a
 * fixed table keyed by token.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	public static class HuxleyDomainTokenExtensions
	{
		/// <summary>
		/// Built on the first access to Value, and Lazy's default mode makes that build
		/// thread-safe. Every enum field must carry HuxleyDomainTokenAttribute, because att is
		/// dereferenced without a null check and a missing attribute throws NullReferenceException
		/// on that first access.
		/// </summary>
		private static readonly Lazy<Dictionary<HuxleyDomainToken, string>> HuxleyDomainTokenProductVersionMapping = new Lazy
			<Dictionary<HuxleyDomainToken, string>>(() =>
			{
				var mapping = new Dictionary<HuxleyDomainToken, string>();

				var tokens = Enum.GetValues(typeof (HuxleyDomainToken)).Cast<HuxleyDomainToken>();
				foreach (var t in tokens)
				{
					var att = GetDomainTokenAttribute(t);
					mapping[t] = att.HuxleyVersion;
				}

				return mapping;
			});

		/// <summary>
		/// Holds two GUIDs per token, which InstallerProductGuids returns unchanged; a token
		/// missing from this table makes that method throw KeyNotFoundException.
		/// </summary>
		private static readonly IDictionary<HuxleyDomainToken, Tuple<Guid, Guid>> SupportedVersions = new Dictionary
			<HuxleyDomainToken, Tuple<Guid, Guid>>
		{
			{
				HuxleyDomainToken.Huxley2013X0,
				new Tuple<Guid, Guid>(new Guid("{2EF3B1AC-077C-49B1-9F26-AD619D02CA29}"),
					new Guid("{57E069EC-9224-40D3-B577-17E81A40F791}"))
			},
			{
				HuxleyDomainToken.Huxley2013X1,
				new Tuple<Guid, Guid>(new Guid("{BE925921-A155-47FB-ACC2-D170956556B8}"),
					new Guid("{1B14A205-3BDF-4CC0-A6D8-966FBC8F0B4A}"))
			},
			{
				HuxleyDomainToken.Huxley2013X2,
				new Tuple<Guid, Guid>(new Guid("{3EB286BF-34D4-44EB-B581-CBE369DF0BCA}"),
					new Guid("{7084E919-1261-4360-94AC-0FFB41335922}"))
			},
			{
				HuxleyDomainToken.Huxley2013X3,
				new Tuple<Guid, Guid>(new Guid("{F1BF14BF-BBC1-4EA9-94FB-24BD7A9C52AF}"),
					new Guid("{01A73927-C2D0-4D65-915C-6E83A9A5259A}"))
			},
			{
				HuxleyDomainToken.Huxley2013X4,
				new Tuple<Guid, Guid>(new Guid("{D9AE4572-16BD-498A-B33F-4D416DABE7C7}"),
					new Guid("{24D1C8AE-BDA4-4392-A0EF-B4C57737FD8C}"))
			},
			{
				HuxleyDomainToken.Huxley2013X5,
				new Tuple<Guid, Guid>(new Guid("{BBDBA6AC-8BF8-4D47-9BD8-1E24F90310D9}"),
					new Guid("{E6884C30-3A09-4A7B-9B73-D376649DB624}"))
			},
			{
				HuxleyDomainToken.Huxley2014X1,
				new Tuple<Guid, Guid>(new Guid("{FA838D0C-763E-49D4-8548-3B04E1FBD116}"),
					new Guid("{3CD92DFD-8E46-4070-A84A-BE5D4DAC09C5}"))
			},
			{
				HuxleyDomainToken.Huxley2014X2,
				new Tuple<Guid, Guid>(new Guid("{0CC7D48A-B41A-4750-BED6-C47E15398654}"),
					new Guid("{41AE0364-DF0E-454B-BC8A-D537E6B32127}"))
			},
			{
				HuxleyDomainToken.Huxley2014X3,
				new Tuple<Guid, Guid>(new Guid("{7AEE992E-0FF6-4E18-9AD2-310A73D7A09B}"),
					new Guid("{37B661AE-83FE-48B6-B206-D2496E738E44}"))
			},
			{
				HuxleyDomainToken.Huxley2014X4,
				new Tuple<Guid, Guid>(new Guid("{7AA17BE1-5AC3-4D7C-8737-33AC96FFA19E}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2015X1,
				new Tuple<Guid, Guid>(new Guid("{12BAF343-D0CA-4B7E-8122-1C0D98EBD3E5}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2015X2,
				new Tuple<Guid, Guid>(new Guid("{628FF88F-55E6-4D69-BA25-01B4F10F3A74}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2015X3,
				new Tuple<Guid, Guid>(new Guid("{58245B09-E768-452A-B4F5-FA9E868FA813}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2015X4,
				new Tuple<Guid, Guid>(new Guid("{243A5876-5C11-4CB8-B947-6520C451F951}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2016X1,
				new Tuple<Guid, Guid>(new Guid("{D28C78F2-4D76-4AC1-92C1-14D8218D1391}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2016X2,
				new Tuple<Guid, Guid>(new Guid("{1E7CC1D2-D75C-484E-9574-F1540D23BB02}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2016X3,
				new Tuple<Guid, Guid>(new Guid("{1D80BA97-603B-4C2F-A984-894CD5714585}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2017X1,
				new Tuple<Guid, Guid>(new Guid("{A5E7A7DA-90D3-4697-A7AE-ED1ABDB83F03}"), Guid.Empty)
			},
			{
				HuxleyDomainToken.Huxley2017X2,
				new Tuple<Guid, Guid>(new Guid("{4E22CB68-5745-4A0D-96BE-E22580718D24}"), Guid.Empty)
			}
		};

		/// <summary>
		/// Finds the enum field named by the token's ToString and returns its
		/// HuxleyDomainTokenAttribute, or null if the field has none. For an undefined cast
		/// integer, ToString returns digits, GetMember returns an empty array and [0] throws
		/// IndexOutOfRangeException.
		/// </summary>
		private static HuxleyDomainTokenAttribute GetDomainTokenAttribute(HuxleyDomainToken huxleyDomainToken)
		{
			return
				(HuxleyDomainTokenAttribute)
					typeof(HuxleyDomainToken).GetMember(huxleyDomainToken.ToString())
						[0].GetCustomAttributes(typeof(HuxleyDomainTokenAttribute), false)
						.FirstOrDefault();
		}

        /// <summary>
        /// Reverse lookup by an exact, case-sensitive string match; SingleOrDefault throws
        /// InvalidOperationException if two tokens share a version string.
        /// </summary>
        public static HuxleyDomainToken? GetTokenByProductVersion(this string productVersion)
		{
			var domainToken =
				HuxleyDomainTokenProductVersionMapping.Value.SingleOrDefault(t => t.Value == productVersion);
            // With no match, SingleOrDefault yields a default pair whose Value is null, so this
            // check fails and null is returned. For example, an unknown version string gives null
            // rather than the enum's default member.
            if (domainToken.Value != productVersion)
            {
				return null;
            }
			return domainToken.Key;
		}

		public static string GetVersionStringByToken(this HuxleyDomainToken token)
		{
			// The indexer throws KeyNotFoundException for any value that is not a named enum
			// member.
			return HuxleyDomainTokenProductVersionMapping.Value[token];
		}

        /// <summary>
        /// For example, Huxley2017X1 returns "Huxley2017X1", while any token ordered below
        /// HuxleyCloudEarliest (Huxley2016X2) returns null.
        /// </summary>
        public static string GetWebFolder(this HuxleyDomainToken token)
        {
            if (token < HuxleyDomainTokenHelper.HuxleyCloudEarliest)
            {
                return null; // file based, but not a huxley file-based
            }
            return Enum.GetName(typeof(HuxleyDomainToken), token);
        }

		/// <summary>
		/// Runs lazily, so the attribute is read only when the sequence is first enumerated.
		/// Version1 yields one file name, Version2 yields three, and any other ApiVersion yields an
		/// empty sequence.
		/// </summary>
		public static IEnumerable<string> GetSupportedModules(this HuxleyDomainToken token)
		{
			var attribute = GetDomainTokenAttribute(token);
            if (attribute.ApiVersion == HuxleyDomainTokenSupportedApiVersion.Version1)
            {
                yield return "VALNEVIK.AccountRight.API.Adapter.Version1.dll";
            }

            if (attribute.ApiVersion == HuxleyDomainTokenSupportedApiVersion.Version2)
            {
                yield return "VALNEVIK.AccountRight.API.Adapter.Version1.dll";
                yield return "VALNEVIK.AccountRight.API.Adapter.Version2.dll";
                yield return "VALNEVIK.AccountRight.API.Adapter.dll";
            }
		}

		/// <summary>
		/// Tokens from HuxleyCloudEarliest up to but not including HuxleyLatest yield a name built
		/// from the enum name; for example, Huxley2016X2 gives "Huxley.API.Huxley2016X2.Cloud.dll".
		/// HuxleyLatest itself yields a fixed name, and tokens outside that range yield nothing. At
		/// most one name is produced, because the two conditions exclude each other.
		/// </summary>
		public static IEnumerable<string> GetSupportedCloudModules(this HuxleyDomainToken token)
        {
            if (token >= HuxleyDomainTokenHelper.HuxleyCloudEarliest && token < HuxleyDomainTokenHelper.HuxleyLatest)
        	{
        		yield return string.Format("Huxley.API.{0}.Cloud.dll", Enum.GetName(typeof (HuxleyDomainToken), token));
        	}

        	if (token == HuxleyDomainTokenHelper.HuxleyLatest)
        	{
        		yield return "Huxley.API.HuxleyLatest.Cloud.dll";
        	}
		}

		public static Tuple<Guid, Guid> InstallerProductGuids(this HuxleyDomainToken token)
		{
			return SupportedVersions[token];
		}
    }
}
