/*
 * Holds the details of an incoming navigation request and turns a push use-case id into a link
 * type plus a readable logging label. A caller sets the use case with
 * SetNavigationTypeFromPushUseCaseId and later asks NavigationIsStillValid whether the request is
 * recent enough to act on. The timestamp is taken when the object is constructed, so the
 * five-minute window counts from creation unless a caller overwrites it.
 */
using System;
using System.Collections.Generic;

namespace ValvaLor.Core.Helpers
{
    public class NavigationDataHelper
    {
        /// <summary>
        /// Free-form key/value extras; starts empty rather than null, so callers can add entries
        /// straight away.
        /// </summary>
        public Dictionary<string, string> CustomData { get; set; } = new Dictionary<string, string>();
        /// <summary>
        /// Set in UTC at construction; NavigationIsStillValid compares it against DateTime.UtcNow,
        /// so any value assigned here must also be UTC for the window to mean five minutes.
        /// </summary>
        public DateTime NotificaitonProcessedTimeStamp { get; set; } = DateTime.UtcNow;

        /// <summary>
        /// Stays Unknown until SetNavigationTypeFromPushUseCaseId runs, and goes back to Unknown
        /// for an id that matches no case.
        /// </summary>
        public ExternalNavigationLinkTypes UseCaseType { get; set; } = ExternalNavigationLinkTypes.Unknown;
        public string LoggingType { get; set; } = string.Empty;
        public string LoggingSource { get; set; } = string.Empty;

        /// <summary>
        /// Every branch assigns both UseCaseType and LoggingType, so a second call fully replaces
        /// the result of the first.
        /// </summary>
        public void SetNavigationTypeFromPushUseCaseId(string useCaseId)
        {
            // Matching is exact and case-sensitive, and the ids use different casings (e.g.
            // "lowbalance" versus "Marketing"), so "marketing" or "LowBalance" fall to the default
            // branch; a null id also reaches the default.
            switch ( useCaseId )
            {
                case "lowbalance":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationLowBalance;
                    LoggingType = "low balance";
                    break;

                case "Marketing":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationMarketing;
                    LoggingType = "marketing";
                    break;

                case "spendnotification":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationCardSwiped;
                    LoggingType = "spend notification";
                    break;

                case "4%apystatus":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationQualifier;
                    LoggingType = "4 percent apy status";
                    break;

                case "gybactivation":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationGotYourBack;
                    LoggingType = "gyb activation";
                    break;

                case "InterestEarned":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationInterestDeposit;
                    LoggingType = "interest deposit";
                    break;
                case "directdepositalerts":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationDirectDepositAlert;
                    LoggingType = "direct deposit";
                    break;
                case "FriendRequestAccepted":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationManageFriends;
                    LoggingType = "friend request accepted";
                    break;
                case "FriendRequestCreated":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationPendingInvites;
                    LoggingType = "friend request received";
                    break;

                case "PeerToPeerMoneySent":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationPaymentActivity;
                    LoggingType = "payment received";
                    break;
                case "UpdateMailingAddress":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationUpdateMailingAddress;
                    LoggingType = "update mailing address push";
                    break;

                case "debitcardexpiration":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationExpiredCard;
                    LoggingType = "expired card";
                    break;
                // This id and the next two map to the same PushNotificationEleAddMoney type; only
                // LoggingType tells them apart.
                case "ELEWeek4_AddMoney":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationEleAddMoney;
                    LoggingType = "Early Life Engagment Week 4";
                    break;

                case "Magenta_ELEWeek4_AddMoney":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationEleAddMoney;
                    LoggingType = "Early Life Engagment -- Magenta";
                    break;

                case "Metro_ELEWeek4_AddMoney":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationEleAddMoney;
                    LoggingType = "Early Life Engagment -- Metro";
                    break;

                case "eddlifecycle":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationEddDirectDeposit;
                    LoggingType = "Direct Deposit Enrollment";
                    break;

                case "PerksCLO":
                    UseCaseType = ExternalNavigationLinkTypes.PushNotificationPerksCLO;
                    LoggingType = "Perks CLO";
                    break;

                // Any unmatched id, including null or empty, resets both properties, so an earlier
                // match does not survive.
                default:
                    UseCaseType = ExternalNavigationLinkTypes.Unknown;
                    LoggingType = "Unknown";
                    break;
            }
        }

        /// <summary>
        /// Returns true while the current UTC time is at most five minutes after
        /// NotificaitonProcessedTimeStamp, the boundary included.
        /// </summary>
        public bool NavigationIsStillValid()
        {
            var isValid = false;

            // Example: processed at 10:00:00 gives an expiry of 10:05:00; a check at 10:05:00
            // passes, one at 10:05:01 fails. A timestamp in the future stays valid until five
            // minutes past it.
            var expirationTime = NotificaitonProcessedTimeStamp.AddMinutes(5);

            if ( expirationTime >= DateTime.UtcNow )
            {
                isValid = true;
            }

            return isValid;
        }
    }
}
