using System;
using System.Security.Principal;
using System.Text.RegularExpressions;

namespace VALNEVIK.AccountRight.API.Core.Interfaces.DTOs
{
    /// <summary>
    /// Data to allow the API to initialize a connection to a company file
    /// </summary>
	[Serializable]
	public class CompanyFileConnectionContext
	{
        /// <summary>
        /// Gets or sets a value indicating whether the current lease was obtained through a cloud host.
        /// </summary>
        /// <remarks>
        /// This is used to allow the underlying host factory to route the request to the correct host.
        /// </remarks>
        public bool IsCloudMode { get; set; }

        /// <summary>
        /// Installer's PublishCompanyFileGuid for installation after v9x1
        /// In v9x0x, CompanyFileGuid is created by Launcher itself, not by installer
        /// </summary>
        public Guid CompanyFileId { get; set; }

        public string ConnectionString { get; set; }

        public string DatabaseName { get; set; }

        public int ProductCode { get; set; }

        /// <summary>
        /// Gets or sets user name.
        /// </summary>
        /// 
        /// <value>
        /// The user name.
        /// </value>
        /// 
        /// <remarks>
        /// For the requested user, it can be his VALNEVIK account user name, or system user name.
        /// </remarks>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the My.VALNEVIK user id.
        /// </summary>
        /// <value>
        /// My.VALNEVIK user id.
        /// </value>
        /// <remarks>
        /// For the user who has a VALNEVIK account, only have account user ID kept as the unique identifier, not the account user name
        /// which might be changed by account holder.
        /// </remarks>
        public Guid? MyDotUserId { get; set; }

        /// <summary>
        /// Gets or sets my VALNEVIK user name.
        /// </summary>
        /// <value>
        /// User login name.
        /// </value>
        /// <remarks>
        /// My.VALNEVIK user name is only for displaying toast purpose after installation completes.
        /// </remarks>
        public string MyDotUserName { get; set; }

        /// <summary>
        /// For Desktop compatible with data files created by Onkyo and later
        /// For Cloud only refer to the same field in HuxleyLAB
        /// </summary>
        public Guid DataFileGuid { get; set; }

        /// <summary>
        /// Gets or sets the current availability status of the company file.
        /// </summary>
        public int CompanyFileAvailability { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the entitlement is active.
        /// </summary>
        public bool? IsEntitlementActive { get; set; }

        public string ProductVersion { get; set; }

        public Guid? HuxleyLoginSessionId { get; set; }

		public IPrincipal ClaimsPrincipal { get; set; }

		/// <summary>
		/// geocode in the form of AE1AUBWLWD2 or NZ1NZWPWD12 for example. 
		/// Some legacy companies will have NULL here so in that case the 
		/// default route host will be used. (hence a 400 invalid location 
		/// response if a new host comes off line.)
		/// </summary>
		public string DataCentreLocationCode { get; set; }

		public bool IsSystem { get; set; }

		public bool IsCertificateUser { get; set; }

        /// <remarks>
        /// In Cloud mode the data file Guid is the identifier for the Company File.
        /// </remarks>
        public Guid GetPublishedCompanyFileId()
        {
            // Cloud mode returns DataFileGuid, otherwise CompanyFileId; if the chosen field was
            // never set, this yields Guid.Empty.
            return IsCloudMode ? DataFileGuid : CompanyFileId;
        }

        /// <summary>
        /// Gets my dot user id as a string.
        /// </summary>
        /// <returns>My dot user id or NULL</returns>
		public string GetMyDotUserId()
		{
			if (!MyDotUserId.HasValue)
			{
				// Null rather than an empty string when no id is set, so callers can tell the two
				// apart.
				return null;
			}

			// Default "D" format: 32 hex digits in hyphenated groups, 36 characters in all.
			return MyDotUserId.Value.ToString();
		}

        /// <summary>
        /// Writes only the server, database and data file guid; the password and the rest of the
        /// connection string never appear.
        /// </summary>
        public override string ToString()
        {
            // Matches only when the string starts with Server= and Database follows straight
            // after, in any letter case. For example, "server=db1;Database=X" gives db1, while any
            // other key order gives <nomatch>.
            var serverRegex = new Regex("^Server=(?<server>.+?);Database", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // A null connection string is matched as empty and gives <nomatch> instead of
            // throwing.
            var serverMatch = serverRegex.Match(ConnectionString??string.Empty);
            var serverName = serverMatch.Success ? serverMatch.Groups["server"].Value : "<nomatch>";
            return string.Format("ServerName={0}, DatabaseName={1}, DataFileGuid={2}", serverName, DatabaseName, DataFileGuid);
        }
	}
}
