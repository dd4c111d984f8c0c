namespace ValvaLor.Api.Enums
{
    public enum PerkState
    {
        /// <summary>
        /// Groups are numbered by thousands: 1000 interest, 2000 GYB, 3000 sign up, 4000 auto pay,
        /// 5000 BYOD.
        /// </summary>
        PerkNotActive = -1,

        PerkNeedsRegistration = 0,

        /// <summary>
        /// No one needs to do any thing, everything is working as planned, earning interest
        /// </summary>
        InterestNoActionRequired = 1000,
        InterestNotEarningAccountNeedsFunding = 1001,
        ActiveFromDeposits = 1002,
        InterestNotEarningNeedsQualifyingSwipes = 1003,
        InterestEarningNeedsQualifyingSwipes = 1004,

        /// <summary>
        /// No one needs to do any thing, everything is working as planned, earning GYB
        /// </summary>
        GybNoActionRequired = 2000,
        GybNegativeBalance = 2001,
        GybDisabled = 2002,
        GybNeedsQualifyingSwipes = 2003,

        SignUpQualifiedAndFunded = 3000,
        // The sign-up bonus is held, still to be claimed (PerkItemInstantFundingSignup).
        Onhold = 3001,
        AutoPayEnrolled = 4000,
        AutoPayNotEnrolled = 4001,
        ByodInterestZeroPct = 5000,
        ByodInterestNoLongerZeroPct = 5001,
        ByodPaidOff = 5002,
        // Other names the core uses for the members above, and the members it adds
        NONE = PerkNotActive,
        INTEREST_QUALIFIED = InterestNoActionRequired,
        INTEREST_UNQUALIFIED = InterestNotEarningAccountNeedsFunding,
        PROVISIONED_PENDING_WEEKLY_QUALIFYING_CARD_TRANSACTION = InterestNotEarningNeedsQualifyingSwipes,
        ACTIVE_INTEREST_CLAIMED_PLUS_QUALIFYING_CARD_TRANSACTIONS = ActiveFromDeposits,
        INTEREST_UNQUALIFIED_CLAIMED = InterestEarningNeedsQualifyingSwipes,
        NEGATIVE_BALANCE_PROTECTION_ACTIVE = GybNoActionRequired,
        ELIGIBLE_FOR_NEGATIVE_BALANCE_PROTECTION = GybNeedsQualifyingSwipes,
        AUTO_PAY_ACTIVE = AutoPayEnrolled,
        UNKNOWN_STATE = 5003,
        PendingDEC,
        PendingCustomerData,
        APY_EARNING = InterestNoActionRequired,
        APY_ACHIEVED = ActiveFromDeposits,
        APY_COUNTING = InterestEarningNeedsQualifyingSwipes,
        InterestEarningNoActionRequired = InterestNoActionRequired,
        InterestNotEarningNeedsFunding = InterestNotEarningAccountNeedsFunding,
        Active_NoActionRequired = GybNoActionRequired,
        Active_NegativeBalance = GybNegativeBalance,
        Active_MissedQualifyingSwipes = GybDisabled,
        Active_NeedQualifyingSwipes = GybNeedsQualifyingSwipes,
        NotStarted = PerkNotActive,
        Expired = PendingCustomerData + 1,
    }
}
