using System;
using System.Collections.Generic;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    /// <summary>
    /// Interface to the Company Files Manager. This enables other Huxley code to gain access to the static data.
    /// </summary>
    public interface ICompanyFilesManager
    {
        /// <summary>
        /// Retrieves a collection of CompanyFileEntity objects containing the known data for each company file.
        /// </summary>
        /// <param name="myDotUserId">Optional. The ID of the online account user. This is used to authorize access to the Company file, since only owners can grant access to the file.</param>
        /// <returns>A collection of CompanyFileEntity objects.</returns>
        IEnumerable<CompanyFileEntity> GetCompanyFiles(Guid? myDotUserId = null);

        /// <summary>
        /// Retrieves a specific company file for use when establishing a connection context.
        /// </summary>
        /// <param name="companyFileId">The ID of the company file to retrieve</param>
        /// <param name="myDotUserId">Optional. The ID of the online account user. This is used to authorize access to the Company file, since only owners can grant access to the file.</param>
        /// <returns>A CompanyFileEntity object.</returns>
        CompanyFileEntity GetCompanyFileById(Guid companyFileId, Guid? myDotUserId = null);

        /// <summary>
        /// Creates a company file instance using the local user name and password. This will work in "Behind the Counter" 
        /// scenarios with a local user account.
        /// </summary>
        /// <param name="companyFileId">The ID of the file to retrieve.</param>
        /// <param name="username">Establishes a connection using a specific username for the file.</param>
        /// <param name="password">Establishes a connection using a specific password for the file.</param>
        /// <param name="myDotUserId">Optional. The ID of the online account user. This is used to authorize access to the Company file, since only owners can grant access to the file.</param>
        /// <returns>A constructed Company File Instance, which may be used to establish queries against the Huxley API.</returns>
        IApiCompanyFile CreateCompanyFileInstance(Guid companyFileId, string username, string password, Guid? myDotUserId = null);
    }
}
