/*
 * Serializable API exception that carries a ResourceNotFoundErrorCode and takes its message from
 * ToMessage on that code.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using VALNEVIK.AccountRight.API.Core.Base;
using VALNEVIK.AccountRight.API.Core.Domain.Exceptions;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	[Serializable]
	public class ResourceNotFoundException: AccountRightApiBaseException
	{
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		protected ResourceNotFoundException(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Reads the value stored by GetObjectData under the matching "ErrorCode" key; a
			// mismatch makes GetValue throw SerializationException.
			ErrorCode = (ResourceNotFoundErrorCode)info.GetValue("ErrorCode", typeof(ResourceNotFoundErrorCode));
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ErrorCode", ErrorCode, typeof(ResourceNotFoundErrorCode));
			// The base call writes the inherited exception state, which would otherwise be lost on
			// a round-trip.
			base.GetObjectData(info, context);
		}

		public ResourceNotFoundErrorCode ErrorCode { get; private set; }

		public ResourceNotFoundException(ResourceNotFoundErrorCode errorCode) : base(errorCode.ToMessage())
		{
			ErrorCode = errorCode;
		}
	}
}
