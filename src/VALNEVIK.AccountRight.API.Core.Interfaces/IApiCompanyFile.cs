/*
 * A disposable company-file repository context that logs in by username and password and exposes
 * the resulting session id.
 */
using System;
using VALNEVIK.AccountRight.API.Core.Domain;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    public interface IApiCompanyFile : IRepositoryContext, IDisposable
    {
        bool TryLogin(string username, string password, out Guid? sessionId);
        Guid? SessionId { get; }
    }
}
