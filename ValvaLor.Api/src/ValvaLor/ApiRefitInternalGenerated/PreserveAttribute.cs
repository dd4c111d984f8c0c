/*
 * Declares an internal, sealed marker attribute named PreserveAttribute that has no behaviour of
 * its own; any code that cares about it must look for it by reflection or tooling.
 */
namespace ValvaLor.ApiRefitInternalGenerated
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Constructor | global::System.AttributeTargets.Method | global::System.AttributeTargets.Property | global::System.AttributeTargets.Field | global::System.AttributeTargets.Event | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    sealed class PreserveAttribute : global::System.Attribute
    {
        /// <summary>
        /// A plain field defaulting to false, set only through a named argument where the attribute
        /// is applied.
        /// </summary>
        public bool AllMembers;

        /// <summary>
        /// Also defaults to false; no logic here reads it.
        /// </summary>
        public bool Conditional;
    }
}
