namespace VALNEVIK.AccountRight.API.Core.Domain
{
	/// <summary>
	/// One validation issue returned back from the API; the API host implements it.
	/// </summary>
	public interface IValidationResult
	{
	}
}
