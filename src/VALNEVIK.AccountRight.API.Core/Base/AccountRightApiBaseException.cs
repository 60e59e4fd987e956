using System;
using System.Runtime.Serialization;

namespace VALNEVIK.AccountRight.API.Core.Base
{
	/// <summary>
	/// The base of the exceptions that the API raises.
	/// </summary>
	[Serializable]
	public class AccountRightApiBaseException : Exception
	{
		/// <summary>
		/// Protected, so only derived exceptions can be created.
		/// </summary>
		protected AccountRightApiBaseException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Lets derived exceptions be rebuilt from serialized data.
		/// </summary>
		protected AccountRightApiBaseException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
