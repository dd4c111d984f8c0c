/*
 * Targets an outside entry can open: push notification kinds take 1 to 15 and deep links take 1000
 * to 1016, with Unknown at 0.
 */
namespace ValvaLor.Core.Helpers
{
    public enum ExternalNavigationLinkTypes
    {
        Unknown = 0,
        /// <summary>
        /// Push notification kinds are numbered in sequence from 1; a new one after 15 still stays
        /// far below the deep links at 1000.
        /// </summary>
        PushNotificationLowBalance = 1,
        PushNotificationCardSwiped = 2,
        PushNotificationGotYourBack = 3,
        PushNotificationInterestDeposit = 4,
        PushNotificationDirectDepositAlert = 5,
        PushNotificationMarketing = 6,
        PushNotificationQualifier = 7,
        PushNotificationPendingInvites = 8,
        PushNotificationManageFriends = 9,
        PushNotificationPaymentActivity = 10,
        PushNotificationUpdateMailingAddress = 11,
        PushNotificationExpiredCard = 12,
        PushNotificationEleAddMoney = 13,
        PushNotificationEddDirectDeposit = 14,
        PushNotificationPerksCLO = 15,
        /// <summary>
        /// Deep links start at 1000 so their values stay apart from the push notification values;
        /// every number is explicit, so reordering members does not change them.
        /// </summary>
        DeepLinkAccountDetails = 1000,
        DeepLinkAddMoney = 1001,
        DeepLinkNotificationSettings = 1002,
        DeepLinkDirectDeposits = 1003,
        DeepLinkMoveMoney = 1004,
        DeepLinkRepower = 1005,
        DeepLinkATM = 1006,
        DeepLinkCard = 1007,
        DeepLinkGotYourBack = 1008,
        DeepLinkInterestDeposit = 1009,
        DeepLinkDirectDepositAlert = 1010,
        DeepLinkPendingInvites = 1011,
        DeepLinkManageFriends = 1012,
        DeepLinkPaymentActivity = 1013,
        DeepLinkMailingAddressActivity = 1014,
        DeepLinkPerksCLO = 1015,
        DeepLinkPlaidAddExternalAccount = 1016
    }
}
