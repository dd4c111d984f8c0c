namespace ValvaLor.Api.Enums
{
    /// <summary>
    /// Members after Unknown take implicit values 1 to 20 in declaration order, so inserting or
    /// reordering members changes the numbers that match backend ids.
    /// </summary>
    public enum AccountNotificationIdType
    {
        Unknown = 0,
        RestrictedAccount,
        UpcomingPayment,
        MissedPayment,
        PaymentDeclined,
        MakeALoanPayment,
        AccountClosedVisbileUntil,
        NegativeBalanceAccount,
        ChargedOffLoanAccount,
        ChargedOffLoanAccountCTA,
        MissedPaymentCTA,
        ClosedAccountVisibleForCast,
        NegativeBalanceAccount_Truncated,
        PaidOffLoanAccount,
        UserFiledForBankruptcy,
        PaidOffLoanAccountForCast,
        PushNotificationRegistrationModal,
        PushNotificationRegistrationRetryModal,
        UserFiledForBankruptcyCTA,
        ReturnedCard,
        E1099IntTaxForm,
        // Other names the core uses for the members above; a member appended after these needs its own number.
        TaxFormAvail = E1099IntTaxForm,
        TaxFormNotice = E1099IntTaxForm,
    }
}
