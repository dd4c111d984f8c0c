namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// Represents the account status values
    /// Update this enum to support new values returned from the backend
    /// </summary>
    public enum AccountStatus
    {
        /// <summary>
        /// None (0) is the default for a field that is never set.
        /// </summary>
        None = 0, 
        Approved=1,
        Closed=2,
        Chargeoff=3,
        ClosedWithBalancesRemaining=4,
        Dormant=5,
        Inactive=6,
        Originating=7,
        Active=8,
        NonAccrual=9,
        LoanDenied=10,
        Assumed=11,
        /// <summary>
        /// Values 12 to 19 are unused; the verification states start at 20.
        /// </summary>
        PendingVerification=20,
        ReadyToVerify=21,
        Verified =22,
        VerificationFailed=23,
        Rejected=24,
        Blocked=25,
        PaidOff=26,
        // Other names the core uses for the members above, and the members it adds
        Open = Active,
        InActive = Inactive,
        VerifySuccess = Verified,
        Restricted = 27,
        MicroTransferProcessing,
        Pending,
        Unverified,
        PendingFundingVerification = ReadyToVerify,
        Opened = Active,
        PendingMicroDepositSend,
        WaitingCSAction,
        External,
        Close = Closed,
        Frozen = Blocked,
        AccessRestricted = Restricted,
        Denied = VerificationFailed,
        PendingNameVerification = PendingVerification,
        CustomerFinishedWaitingMicroDepositResponse = ReadyToVerify,
        MicroDepositCoolOffPeriod = MicroTransferProcessing,
        Failed = VerificationFailed,
        OneDDA = External + 1,
        Good = Active,
        ACC_PND = Pending,
        ExternalAddPending = Pending,
        ExternalPendingVerification = PendingVerification,
        NegativeBalance = OneDDA + 1,
        Hold,
        Limit1,
        Limit2,
        LimStatAtt,
    }
}
