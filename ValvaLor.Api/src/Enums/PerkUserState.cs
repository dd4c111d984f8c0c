/*
 * Bit flags for a user's perk standing. They are combined with bitwise OR so that one value holds
 * several facts, and each named bit is a separate power of two.
 */
using System;

namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// With [Flags], ToString lists the set bits. For example, 3 prints as two names joined by a
    /// comma, and an alias sharing a bit may appear in place of the original name.
    /// </summary>
    [Flags]
    public enum PerkUserState
    {
        None = 0,
        Eligible = 1 << 0,
        Registered = 1 << 1,
        Wireless = 1 << 2,
        DdaAccount = 1 << 3,
        ByodLoan = 1 << 4,
        LineLinked = 1 << 5,
        LineStatusChanged = 1 << 6,
        BanActive = 1 << 7,
        CannotDetermineLineLinked = 1 << 8,
        CannotDetermineActiveBan = 1 << 9,
        FirstTimeQualifyingDepositCompleted = 1 << 10,
        /// <summary>
        /// This user is a Prepaid Account.
        /// </summary>
        Prepaid = 1 << 11,
        // Other names the core uses for the members above, and the members it adds
        IsEligible = Eligible,
        IsRegistered = Registered,
        IsWireless = Wireless,
        IsDdaAccount = DdaAccount,
        IsByodLoan = ByodLoan,
        IsLineLinked = LineLinked,
        IsLineStatusChanged = LineStatusChanged,
        IsBanActive = BanActive,
        IsCannotDetermineLineLinked = CannotDetermineLineLinked,
        IsCannotDetermineActiveBan = CannotDetermineActiveBan,
        IsFirstTimeQualifyingDepositCompleted = FirstTimeQualifyingDepositCompleted,
        IsPrepaid = Prepaid,
        /// <summary>
        /// These two reuse bits 0 and 1, so HasFlag on them tests exactly the same bit as Eligible
        /// or Registered.
        /// </summary>
        PRE_QUALIFIED_SSN_MATCH_ON_SPRINT = Eligible,
        PERKS_REGISTERED = Registered,
        /// <summary>
        /// New bits continue at 1 &lt;&lt; 12 (4096) after Prepaid (2048). An added member needs an
        /// unused power of two or it overlaps an existing flag.
        /// </summary>
        OVERDRAFT_PROTECTION = 1 << 12,
        INTEREST_PLAN = 1 << 13,
        AUTO_PAY = 1 << 14,
    }
}
