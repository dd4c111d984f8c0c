/*
 * Actions a notification option can trigger. Many alias names share the same numbers:
 * GoToGetMoreMoney is 19, and the added members continue from External = 20 through Postlogin =
 * 22.
 */
namespace ValvaLor.Api.Enums
{
    public enum NotificationOptionType
    {
        DontAskAgain = 1,
        RemindMeLater,
        GoToUrl,
        GoToAddMoney,
        GoToDirectDeposit,
        GoToActivateCard,
        GoToManagePayees,
        GoToMoveMoney,
        ViewInterest,
        MakePayment,
        SetupBillPay,
        SetupAutoPay,
        ExitModal,
        GoToMyPerks,
        GoToAtm,
        GoToRepower,
        GoToAccountDetails,
        GoToNotificationSettings,
        GoToGetMoreMoney,
        // Members the core adds
        External,
        Login,
        Postlogin,
        /// <summary>
        /// Dismiss and Postpone reuse 1 and 2. Without an explicit value, the next member would
        /// continue from 2.
        /// </summary>
        Dismiss = DontAskAgain,
        Postpone = RemindMeLater,
        /// <summary>
        /// Pinned to Postlogin + 1, which is 23. Implicit numbering after Postpone (2) would give 3
        /// and collide with GoToUrl.
        /// </summary>
        Action = Postlogin + 1,
        /// <summary>
        /// These count on from Action as 24 to 28. The suffix digits in the names are not their
        /// values.
        /// </summary>
        DismissRedirect_1,
        DismissRemind_6,
        DismissRedirect_9,
        DismissRedirect_12,
        DismissRedirect_13,
        // Other names CUINavigate calls the members above by (the JSON numbers unchanged); a member
        // appended after these needs its own number.
        Redirect = GoToUrl,
        AddMoney = GoToAddMoney,
        DirectDeposit = GoToDirectDeposit,
        SeeCards = GoToActivateCard,
        ManagePayments = GoToManagePayees,
        Move = GoToMoveMoney,
        HighYieldSavings = ViewInterest,
        NavMyPayee = MakePayment,
        BillPay = SetupBillPay,
        /// <summary>
        /// YourPerks equals SetupAutoPay (12), not GoToMyPerks. GoToMyPerks (14) is aliased by
        /// NavAdditionalPerks.
        /// </summary>
        YourPerks = SetupAutoPay,
        NavAdditionalPerks = GoToMyPerks,
        NavAtmLocator = GoToAtm,
        NavCashDepositLocator = GoToRepower,
        NavAccountDetail = GoToAccountDetails,
        NavSettings = GoToNotificationSettings,
        NavGetMoreMoney = GoToGetMoreMoney,
    }
}
