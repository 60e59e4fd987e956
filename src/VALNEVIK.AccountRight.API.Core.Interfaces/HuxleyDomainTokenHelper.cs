namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	/// <summary>
	/// Keep these settings local to this file so that it is easy to change when min supported Huxley version changes
	/// </summary>
	public static class HuxleyDomainTokenHelper
	{
		/// <summary>
		/// Callers read these properties instead of naming tokens, so a supported-range change
		/// happens only here.
		/// </summary>
		public static HuxleyDomainToken HuxleyLatest
		{
			get { return HuxleyDomainToken.Huxley2017X2; }
		}

		public static HuxleyDomainToken HuxleyCloudEarliest
		{
			get { return HuxleyDomainToken.Huxley2016X2; }
		}
	}
}
