/*
 * Obsolete serializable API exception whose message is produced by calling ToMessage on its
 * InternalServerErrorCode; the code is also kept on the instance.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using VALNEVIK.AccountRight.API.Core.Base;
using VALNEVIK.AccountRight.API.Core.Domain.Exceptions;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	[Serializable]
    [Obsolete("No longer required except for backward comptibility")]
	public class InternalServerErrorException: AccountRightApiBaseException
	{
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		protected InternalServerErrorException(SerializationInfo info, StreamingContext context): base(info, context)
		{
			// Restores ErrorCode under the same key that GetObjectData writes; a key mismatch
			// makes GetValue throw SerializationException.
			ErrorCode = (InternalServerErrorCode)info.GetValue("ErrorCode", typeof(InternalServerErrorCode));
		}
		
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("ErrorCode", ErrorCode, typeof(InternalServerErrorCode));
			// The base call adds the inherited exception state to the same SerializationInfo.
			base.GetObjectData(info, context);
		}

		public InternalServerErrorCode ErrorCode { get; private set; }

		/// <summary>
		/// The message is derived only from the code, so callers cannot supply their own text.
		/// </summary>
		public InternalServerErrorException(InternalServerErrorCode errorCode) : base(errorCode.ToMessage())
		{
			ErrorCode = errorCode;
		}
	}
}
