using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Jobs 18 to 20 and 27, each run from the start in the launcher, logged in through the mock API clients.
    public class SharedPerksLocationsOffersJobTests
    {
        // Password, one-time code, security answer; biometrics and trust device dismissed, notifications not now.
        const string LogIn = "Skip\nLog in\ntype 1 = joesmith1\ntype 2 = Password1\ntap 4\ntap 7\nwait 2000\ntype 3 = 123456\nVerify\nwait 2000\ntype 2 = blue\nContinue\nwait 3000\nDismiss\nwait 1000\nDismiss\nwait 1000\nNot now\nwait 2000\n";

        static string Run(string script)
        {
            return Phone.Run(LogIn + script);
        }

        // Job 18: an invite received on the dashboard opens accept or decline; an eligible user (with a primary
        // checking account) accepts, agrees to the disclosures and gets the next steps.
        [Fact]
        public void ReceivedInviteIsAcceptedFromTheDashboard()
        {
            var screen = Run("Accept invite\nwait 1500\nPrimary accept\ntap 2\ntap 3\nConfirm\nwait 1500");
            Assert.Contains("══ SharedAccountsAcceptOrDeclineInvitePage ══\nEligible heading", screen);
            Assert.Contains("══ SharedAccountsNextStepsPendingFinalApprovalPage ══", screen);
        }

        // Job 20: Find an ATM explains the location permission; once allowed, the search page lists the ATMs found
        // for the address searched.
        [Fact]
        public void AtmSearchListsLocationsForAnAddress()
        {
            var screen = Run("Find an ATM\nEnable location services\nAllow\nwait 2000\ntype 4 = Philadelphia\ntap 4\nwait 2000");
            Assert.Contains("══ LocationExplanationPage ══", screen);
            Assert.Contains("══ RepowerSearchPage ══", screen);
            Assert.Contains("House of Pizza", screen);
        }

        // Job 27: the dashboard shows the CUI notification's card and its promotion tiles; the card's action opens
        // the notification's options and a tile's button runs its panel's flow (cash deposit: the locations).
        [Fact]
        public void DashboardShowsOfferTilesAndNotificationCard()
        {
            var screen = Run("Do a direct deposit\nwait 1000");
            Assert.Contains("Get more out of your tax refund", screen);
            Assert.Contains("══ CUIActionsPage ══", screen);
            Assert.Contains("(Add Money to your account)", screen);

            screen = Run("swipe on ›\nFind a location\nwait 1000");
            Assert.Contains("══ LocationExplanationPage ══", screen);
        }
    }
}
