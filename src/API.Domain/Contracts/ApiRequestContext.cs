using System;
using System.Collections.Generic;
using VALNEVIK.AccountRight.API.Core.Hosting;

namespace VALNEVIK.AccountRight.API.Core.Interfaces.DTOs
{
	/// <summary>
	/// Every context it creates shares the one installation context given at construction; all
	/// other fields keep their defaults, so CorrelationId starts as Guid.Empty.
	/// </summary>
	public class ApiRequestContextFactory : IApiRequestContextFactory
	{
		readonly InstallationContext _context;

        public ApiRequestContextFactory(InstallationContext context)
		{
			_context = context;
		}

        public IApiRequestContext CreateRequestContext()
        {
            return new ApiRequestContext
            {
                InstallationContext = _context,
            };
        }
	}

	/// <summary>
	/// Marked serializable, so every value held here, including whatever sits behind the dictionary
	/// interface, must have a serializable runtime type or serialization fails.
	/// </summary>
	[Serializable]
	public class ApiRequestContext : IApiRequestContext, IApiHostingConfiguration
	{
		/// <summary>
		///     Gets or sets correlationId.
		/// </summary>
		/// <value>
		///     Correlation id.
		/// </value>
		public Guid CorrelationId { get; set; }

        ///<summary>
        ///     Gets or sets developer key.
        ///</summary>
        ///<value>
        ///     Developer key.
        ///</value>
        public string DeveloperKey { get; set; }

        ///<summary>
        /// Installer's PublishCompanyFileGuid for installation after v9x1
        /// In v9x0x, CompanyFileGuid is created by Launcher itself, not by installer
        ///</summary>
        public Guid CompanyFileId { get; set; }

		///<summary>
		///     Gets or sets user name.
		///</summary>
		///<value>
		///     The user name.
		///</value>
        ///<remarks>
        /// For the requested user, it can be his VALNEVIK account user name, or system user name.
        ///</remarks>
        public string Username { get; set; }

		/// <summary>
		///     Gets or sets password.
		/// </summary>
		/// <value>
		///     The password.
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

		///<summary>
		///     Gets or sets my VALNEVIK user name.
		///</summary>
		///<value>
		///     User login name.
		///</value>
		///<remarks>
		/// My.VALNEVIK user name is only for displaying toast purpose after installation completes.
		///</remarks>
		public string MyDotUserName { get; set; }

		public HuxleyDomainToken HuxleyDomainToken { get; set; }

		/// <summary>
		/// Left unset, this reads as None, because None is 0.
		/// </summary>
		public InstallationContext InstallationContext { get; set; }

		/// <summary>
		/// Null until a caller assigns it; this class never creates one.
		/// </summary>
		public CompanyFileConnectionContext ConnectionContext { get; set; }

        /// <summary>
        /// Used only when IsCloud=true to notify the cloud factory to redirect the request to
        /// another available Huxley Lab server.
        /// </summary>
        public Uri OriginalRequestUri { get; set; }

        public string PublicAddressServer { get; set; }
        /// <summary>
        /// Nullable so an unset port can be told apart from any number, including zero.
        /// </summary>
        public int? PublicAddressPort { get; set; }

        /// <summary>
        /// IIS server ServerVariables["SERVER_NAME"], used by .Net single sign on
        /// </summary>
        public string HomeName { get; set; }

        /// <summary>
        /// Named mapping from one data centre ID to another
        /// </summary>
        public IDictionary<string, string> DataCentreMap { get; set; }
	}
}
