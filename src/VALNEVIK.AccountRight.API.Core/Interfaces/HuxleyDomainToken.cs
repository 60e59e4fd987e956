using System;
using System.Linq;
using System.Text;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    /// <summary>
    /// Defines the Huxley API Domain at which an Api instance is operating from. This will represent the required version of the API, which 
    /// is consistant with the rest of the AccountRight product.
    /// </summary>
    public enum HuxleyDomainToken
    {
        /// <summary>
        /// Members take implicit values from their position, so Huxley2013X0 is 0 and Huxley2013X3
        /// is 3. Add new tokens only at the end; inserting or reordering shifts every later value.
        /// </summary>
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2013.0", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version1)]
        Huxley2013X0, // Version 1
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2013.1", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version1)]
        Huxley2013X1, // Version 1 - Fast search, API Framework
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2013.2", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version1)]
        Huxley2013X2, // Version 1 - De-Referencing of Uri Properties, added HuxleyDomainToken for API consumers.
        /// <summary>
        /// This is the first token mapped to Version2, and every later token keeps Version2. The
        /// Uri encoding change at 2013.3 makes this version incompatible with Version1.
        /// </summary>
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2013.3", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2013X3, // Version 2 - Uri Encoding Fix
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2013.4", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2013X4, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2013.5", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2013X5, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2014.1", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2014X1, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2014.2", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2014X2, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2014.3", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2014X3, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2014.4", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2014X4, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2015.1", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2015X1, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2015.2", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2015X2, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2015.3", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2015X3, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2015.4", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2015X4, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2016.1", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2016X1, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2016.2", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2016X2, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2016.3", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2016X3, // Version 2
#pragma warning disable 1591
        /// <summary>
        /// Each new token needs a HuxleyDomainTokenAttribute with its HuxleyVersion string and
        /// ApiVersion, following the pattern above.
        /// </summary>
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2017.1", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2017X1, // Version 2
        [HuxleyDomainTokenAttribute(HuxleyVersion = "2017.2", ApiVersion = HuxleyDomainTokenSupportedApiVersion.Version2)]
        Huxley2017X2, // Version 2
#pragma warning restore 1591
    }

    /// <summary>
    /// Defines the versions supported to Huxley API domains.
    /// </summary>
    public enum HuxleyDomainTokenSupportedApiVersion
    {
        /// <summary>
        /// The initial version of the API, used by Huxley 2013.0 to 2013.2.
        /// </summary>
        Version1,
        /// <summary>
        /// Version 2 of the API is not backward compatible with Version 1.
        /// This is due to a Uri fix, introduced with Huxley 2013.3.
        /// </summary>
        Version2
    }
}
