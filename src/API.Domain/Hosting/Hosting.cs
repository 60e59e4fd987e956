using System.Diagnostics.CodeAnalysis;

namespace VALNEVIK.AccountRight.API.Core.Hosting
{
	/// <summary>
	/// Values are explicit so stored or transmitted numbers stay stable; None, at 0, is what an
	/// unset field holds.
	/// </summary>
	public enum InstallationContext
	{
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "none",
			Justification = "'None' is an appropriate name for this enum entry")]
		None = 0,
		Cloud = 1,
		Network = 2,
		DeveloperNetwork = 3,
		[SuppressMessage("Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames", MessageId = "local",
			Justification = "'Local' is an appropriate name for this enum entry")]
		Local = 4,
		DeveloperLocal = 5
	}

	/// <summary>
	/// Can be set to Desktop or Cloud based on that authentication strategy would be different from one mode to another
	/// </summary>
	public enum AuthenticationMode
	{
		/// <summary>
		/// Desktop is 0, so it is the default for an unset field.
		/// </summary>
		Desktop,
		Cloud
	}
}
