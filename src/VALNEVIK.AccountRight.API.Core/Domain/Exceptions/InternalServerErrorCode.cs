namespace VALNEVIK.AccountRight.API.Core.Domain.Exceptions
{
	public enum InternalServerErrorCode
	{
		/// <summary>
		/// Zero is the default, so an unset code reads as Unknown.
		/// </summary>
		Unknown = 0,

		/// <summary>
		/// A connection to a company file could not be initialised from its connection context.
		/// </summary>
		CompanyFileConnectionFailed = 1
	}
}
