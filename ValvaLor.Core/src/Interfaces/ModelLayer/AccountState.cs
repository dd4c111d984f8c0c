using System;

namespace ValvaLor.Core.Interfaces.ModelLayer
{
    /// <summary>
    /// Local Enum until api call can be consumed to get the account states from FIS
    /// </summary>
    public enum AccountState : short
    {
        /// <summary>
        /// Stored as a short. Values 1–11 are core account states, with a gap before the states
        /// from 20 upward.
        /// </summary>
        None = 0,

        //Payment (CD/CL/LN) States
        Approved = 1,

        Closed = 2,
        Chargeoff = 3,
        ClosedWithBalancesRemaining = 4,

        //Deposit (CA/SV/CK) States
        Dormant = 5,

        Inactive = 6,
        Originating = 7,

        //Loan (CD/LN/LT/CK/SV) States
        Active = 8,
        NonAccrual = 9,
        LoanDenied = 10,
        Assumed = 11,


        // BM Only States
        PendingVerification = 20,
        ReadyToVerify = 21,
        Verified = 22,
        VerificationFailed = 23,
        Rejected = 24,
        Blocked = 25
  }
}
