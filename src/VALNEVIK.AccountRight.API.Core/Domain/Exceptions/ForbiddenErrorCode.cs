namespace VALNEVIK.AccountRight.API.Core.Domain.Exceptions
{
	public enum ForbiddenErrorCode
	{
		/// <summary>
		/// Zero is the default, so an unset code reads as Unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// The online user was not granted access to the company file.
		/// </summary>
		CompanyFileAccessDenied = 1
	}
}
