/*
 * Country of a company file; Unknown (0) is the default value.
 */
namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	public enum CountryCode
	{
		Unknown = 0,
		AU = 1,
		NZ = 2
	}
}
