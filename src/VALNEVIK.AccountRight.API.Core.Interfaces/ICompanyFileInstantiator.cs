/*
 * A factory contract that turns a connection context into a company-file instance.
 */
using VALNEVIK.AccountRight.API.Core.Interfaces.DTOs;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    public interface ICompanyFileInstantiator
    {
        IApiCompanyFile CreateCompanyFileInstance(CompanyFileConnectionContext ctx);
    }
}
