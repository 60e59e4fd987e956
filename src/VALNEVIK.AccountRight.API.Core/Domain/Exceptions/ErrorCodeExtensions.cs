/*
 * Maps error codes to fixed messages that exceptions use. A switch names only one code per enum,
 * so every other value, Unknown included, falls through to the generic message.
 */
namespace VALNEVIK.AccountRight.API.Core.Domain.Exceptions
{
	public static class ErrorCodeExtensions
	{
		public static string ToMessage(this ResourceNotFoundErrorCode errorCode)
		{
			switch (errorCode)
			{
				case ResourceNotFoundErrorCode.CompanyFileNotFound:
					return "The company file requested was not found.";
				default:
					return "The resource requested was not found.";
			}
		}

		public static string ToMessage(this InternalServerErrorCode errorCode)
		{
			switch (errorCode)
			{
				case InternalServerErrorCode.CompanyFileConnectionFailed:
					return "A connection to the company file could not be initialised.";
				default:
					return "An unexpected error occurred on the server.";
			}
		}
	}
}
