/*
 * Serializable API exception that carries a ForbiddenErrorCode together with the message the
 * caller supplies.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using VALNEVIK.AccountRight.API.Core.Base;
using VALNEVIK.AccountRight.API.Core.Domain.Exceptions;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	[Serializable]
	public class ForbiddenException : AccountRightApiBaseException
	{
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		protected ForbiddenException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// Reads back the value that GetObjectData stores; the "ErrorCode" key must match in
			// both places or GetValue throws SerializationException.
			ErrorCode = (ForbiddenErrorCode) info.GetValue("ErrorCode", typeof (ForbiddenErrorCode));
		}

		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ErrorCode", ErrorCode, typeof (ForbiddenErrorCode));
			// The base call writes the inherited exception state into the same SerializationInfo;
			// without it that state would be lost on a round-trip.
			base.GetObjectData(info, context);
		}

		public ForbiddenErrorCode ErrorCode { get; private set; }

		public ForbiddenException(ForbiddenErrorCode errorCode, string message)
			: base(message)
		{
			ErrorCode = errorCode;
		}
	}
}
