using System.Collections.Generic;

namespace VALNEVIK.AccountRight.API.Core.Interfaces.DTOs
{
    /// <summary>
    /// Defines an instance of the Hosting configuration.
    /// </summary>
    public interface IApiHostingConfiguration
    {
        /// <summary>
        /// The hostname that is used in return address provided to callbacks.
        /// </summary>
        string PublicAddressServer { get; set; }

        /// <summary>
        /// An optional port that is used only if it contains a value, not null.
        /// </summary>
        int? PublicAddressPort { get; set; }

        /// <summary>
        /// The external home name of the Api, usually mywebname.com/mycompanyname
        /// where /mycompanyname is optional.
        /// </summary>
        string HomeName { get; set; }

        /// <summary>
        /// Maps a DataCenter location to an external endpoint.
        /// </summary>
        IDictionary<string, string> DataCentreMap { get; set; }
    }
}
