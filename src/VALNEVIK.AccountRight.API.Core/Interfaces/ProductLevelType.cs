/*
 * Lists product tiers with ascending numeric values, with Unknown as zero.
 */
using System;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
    public enum ProductLevelType
    {
        Unknown = 0,
        Basic = 10,
        Standard = 20,
        Plus = 30,
        Premier = 50,
        /// <summary>
        /// This value is marked obsolete as an error, so any reference to it fails to compile.
        /// </summary>
        [Obsolete("No longer applicable", true)] PremierEnterprise = 60
    }
}
