/*
 * Adds a read-only set of permission names to the company-file contract.
 */
using System.Collections.Generic;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    public interface IApiCompanyFile2 : IApiCompanyFile
    {
        IEnumerable<string> Permissions { get; }
    }
}
