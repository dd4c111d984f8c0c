/*
 * Eligibility outcomes. Many alias names share the numbers 0 to 9, so several names parse to one
 * value.
 */
namespace ValvaLor.Api.Enums
{
    public enum EligibilityReason
    {
        Eligible = 0,
        Unknown = 1,
        WirelessButNotEligible = 2,
        NonWireless = 3,
        AlreadyRegistered = 4,
        Ineligible = 5,
        // Other names the core uses for the members above, and the members it adds
        Success = Eligible,
        NotEligible = Ineligible,
        NotOnCustomerBillablePlan = WirelessButNotEligible,
        ServerError = Unknown,
        None = 6,
        Qualified = Eligible,
        NotQualified = Ineligible,
        NoChimeAccount = 7,
        DRANONONotEligibleSoftQualifiedWireless = WirelessButNotEligible,
        DRANONONotEligibleHardQualifiedWireless = 8,
        DRANONOPlusNonWireless = NonWireless,
        NonDranonoNonWireless = 9,
        /// <summary>
        /// Set explicitly to NonDranonoNonWireless + 1, which is 10. BankInstitutionIdIncorrect
        /// then follows as 11.
        /// </summary>
        ProductTypeIncorrect = NonDranonoNonWireless + 1,
        BankInstitutionIdIncorrect,
    }
}
