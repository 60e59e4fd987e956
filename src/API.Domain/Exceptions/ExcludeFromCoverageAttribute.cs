/*
 * Attribute that marks code to leave out of coverage metrics; it can be applied to any target.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace VALNEVIK.AccountRight.API.Core.Interfaces
{
	/// <summary>
	/// Simply exclusion code from coverage metrics.
	/// </summary>
	[AttributeUsage(AttributeTargets.All)]
	[ExcludeFromCoverage("Exclude the ExcludeFromCoverageAttribute from coverage as it is never directly executed.")]
    [SuppressMessage("StyleCop.CSharp.OrderingRules", "SA1204:StaticElementsMustAppearBeforeInstanceElements", Justification = "No reason to define a constructor before the fields")]
    public class ExcludeFromCoverageAttribute : Attribute
	{
		/// <summary>
		/// The reason argument is accepted but never stored, so it exists only in the source text.
		/// </summary>
		public ExcludeFromCoverageAttribute(string reason)
        {
        }
	}
}
