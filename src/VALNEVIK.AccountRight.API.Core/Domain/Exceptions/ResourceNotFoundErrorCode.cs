namespace VALNEVIK.AccountRight.API.Core.Domain.Exceptions
{
	public enum ResourceNotFoundErrorCode
	{
		/// <summary>
		/// Zero is the default, so an unset code reads as Unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// No company file has the ID asked for.
		/// </summary>
		CompanyFileNotFound = 1
	}
}
