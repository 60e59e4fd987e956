/*
 * Attribute for enum fields that records a version string and the supported API version; WebFolder
 * is marked obsolete.
 */
using System;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	[AttributeUsage(AttributeTargets.Field)]
	public class HuxleyDomainTokenAttribute : Attribute
	{
		public string HuxleyVersion { get; set; }

		[Obsolete]
        public string WebFolder { get; set; }

		public HuxleyDomainTokenSupportedApiVersion ApiVersion { get; set; }
	}
}
