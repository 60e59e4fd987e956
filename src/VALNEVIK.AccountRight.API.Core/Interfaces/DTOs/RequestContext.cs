using System;
using VALNEVIK.AccountRight.API.Core.Hosting;

namespace VALNEVIK.AccountRight.API.Core.Interfaces.DTOs
{
    /// <summary>
    /// Defines the context object for use with the Api.
    /// </summary>
    public interface IApiRequestContext : IApiHostingConfiguration  
    {
        /// <summary>
        /// The correlation Id is used to trace the chain through the relevant systems.
        /// </summary>
        Guid CorrelationId { get; set; }

        /// <summary>
        /// The authenticating API developer key.
        /// </summary>
        string DeveloperKey { get; set; }

        /// <summary>
        /// The ID to the Company File being referenced.
        /// </summary>
        Guid CompanyFileId { get; set; }

        /// <summary>
        /// The negotiated username.
        /// </summary>
        string Username { get; set; }

        /// <summary>
        /// The negotiated password.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// The optional ID of the online account user. This is used to authorize access
        /// to the Company file, since only owners can grant access to the file.
        /// </summary>
        Guid? MyDotUserId { get; set; }

        /// <summary>
        /// Optional. The user name of the online account user associated with the Company file. This can be used to assist users in ongoing interactions.
        /// </summary>
        string MyDotUserName { get; set; }

        /// <summary>
        /// The encoded value of the version token.
        /// </summary>
        HuxleyDomainToken HuxleyDomainToken { get; set; }

        /// <summary>
        /// An instance of the negotiated installation.
        /// </summary>
        InstallationContext InstallationContext { get; set; }

        /// <summary>
        /// The negotiated connection context.
        /// </summary>
        CompanyFileConnectionContext ConnectionContext { get; set; }

        /// <summary>
        /// The original Uri prior to fixing the URi encoding at version 2013.3. This will enable validation steps to function correctly post-fix.
        /// </summary>
        Uri OriginalRequestUri { get; set; }
    }
}
