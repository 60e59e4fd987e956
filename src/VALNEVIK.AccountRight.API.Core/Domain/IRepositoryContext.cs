namespace VALNEVIK.AccountRight.API.Core.Domain
{
	/// <summary>
	/// A context that repositories of a company file work against; the API host implements it.
	/// </summary>
	public interface IRepositoryContext
	{
	}
}
