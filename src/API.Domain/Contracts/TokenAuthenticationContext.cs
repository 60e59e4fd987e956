/*
 * Carries the values used to authenticate with a token against a company file: identifiers,
 * connection string, database name, user name and optional MyDotUserId.
 */
using System;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	public class TokenAuthenticationContext
	{
        public Guid CompanyFileId { get; set; }

        public string ConnectionString { get; set; }

        public string DatabaseName { get; set; }

        public Guid Token { get; set; }

        public string Username { get; set; }

	    public Guid? MyDotUserId { get; set; }

        /// <summary>
        /// The data file guid. 
        /// </summary>
	    public Guid? DataFileGuid { get; set; }
	}
}
