/*
 * Obsolete serializable API exception that always carries the same fixed message.
 */
using System;
using System.Runtime.Serialization;
using VALNEVIK.AccountRight.API.Core.Base;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    [Serializable]
    [Obsolete("No longer required except for backward comptibility")]
    public class ExpectedEntityNotRetrievedException : AccountRightApiBaseException
    {
        /// <summary>
        /// Needed to deserialize this type; there are no extra fields to restore beyond the base
        /// state.
        /// </summary>
        protected ExpectedEntityNotRetrievedException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// The message is fixed, so callers cannot supply their own text.
        /// </summary>
        public ExpectedEntityNotRetrievedException()
            : base("It was not possible to retrieve the expected entity. Unfortunately a reboot of the machine may be required.")
        {
        }
    }
}
