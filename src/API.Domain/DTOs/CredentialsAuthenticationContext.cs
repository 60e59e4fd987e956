using System;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	/// <summary>
	/// Same connection fields as the connection context, but DataFileGuid is not nullable here, so
	/// an unset value reads as Guid.Empty.
	/// </summary>
	public class CredentialsAuthenticationContext
	{
        public Guid CompanyFileId { get; set; }

        public string ConnectionString { get; set; }

        public string DatabaseName { get; set; }

        public int ProductCode { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public Guid? MyDotUserId { get; set; }

        public Guid DataFileGuid { get; set; }

        /// <summary>
        /// Gets or sets the current availability status of the company file.
        /// </summary>
        public int CompanyFileAvailability { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the entitlement is active.
        /// </summary>
        public bool? IsEntitlementActive { get; set; }
	}
}
