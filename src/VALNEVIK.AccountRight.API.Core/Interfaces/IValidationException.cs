using System;
using System.Collections.Generic;
using VALNEVIK.AccountRight.API.Core.Domain;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    /// <summary>
    /// Contains the validation errors resolved from communicating with the API.
    /// </summary>
    [Obsolete("Only required for backward compatibility support of 2013.0")]
    public interface IValidationException
    {
        /// <summary>
        /// Retrieves the ReadOnly list of potentially multiple validation issues that are returned back from the API.
        /// </summary>
        IEnumerable<IValidationResult> ValidationResults { get; }
    }
}
