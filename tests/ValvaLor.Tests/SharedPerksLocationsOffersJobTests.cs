using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Shared accounts, perks, locations and offers, each run from the start in the launcher, logged in through the mock API clients.
    public class SharedPerksLocationsOffersJobTests
    {
        // Password, one-time code, security answer; biometrics and trust device dismissed, notifications not now.
        const string LogIn = "Skip\nLog in\ntype 1 = joesmith1\ntype 2 = Password1\ntap 4\ntap 7\ntype 3 = 123456\nVerify\ntype 2 = blue\nContinue\nDismiss\nDismiss\nNot now\n";

        static string Run(string script)
        {
            return Phone.Run(LogIn + script);
        }

        // An invite received on the dashboard opens accept or decline; an eligible user (with a primary
        // checking account) accepts, agrees to the disclosures and gets the next steps; declined and confirmed, it
        // ends on its success page.
        [Fact]
        public void ReceivedInviteIsAcceptedOrDeclinedFromTheDashboard()
        {
            var screen = Run("Accept invite\nwait 1500\nPrimary accept\ntap 2\ntap 3\nConfirm\nwait 1500");
            Assert.Contains("══ SharedAccountsAcceptOrDeclineInvitePage ══\nEligible heading", screen);
            Assert.Contains("══ SharedAccountsNextStepsPendingFinalApprovalPage ══", screen);

            screen = Run("Accept invite\nwait 1500\nDecline\nConfirm\nwait 1500");
            Assert.Contains("══ SharedAccountsInviteDeclinedSuccessPage ══", screen);
        }

        // Find an ATM explains the location permission; once allowed and the no-fee disclosure seen, the
        // search lists the ATMs nearest the device's point first with their pins on the map, and the cash deposit tab
        // (after its tour) the reload locations nearest it; from another point the distances and order follow it.
        [Fact]
        public void LocationsAreFoundNearTheDevicesPoint()
        {
            const string find = "Find an ATM\nEnable location services\nAllow\nGot it\nwait 1000\n";
            var screen = Phone.Run(LogIn + find + "tap Cash deposit search tab\ntap 2\nwait 1000", null, ("VALVALOR_LOCATION", "47.578626,-122.165462"));
            Assert.Contains("══ LocationExplanationPage ══", screen);
            Assert.Contains("══ AllPointATMPage ══", screen);
            Assert.Contains("[map, 6 pins: House of Pizza · Test", screen);
            Assert.Contains("[6] › House of Pizza 0.0 mi 23 W Chestnut St Lancaster, PA 17603\n[7] › Test 2.3 mi", screen);
            Assert.Contains("══ RepowerTourPage ══", screen);
            Assert.Contains("[6] › Test A Much Longer Title Name So It Goes On Two Lines 7 0.0 mi", screen);

            screen = Phone.Run(LogIn + find, null, ("VALVALOR_LOCATION", "40.0379,-76.3055"));
            Assert.Contains("[6] › Test 2,306.4 mi 25 Main Street Columbus, OH 16059\n[7] › Test 2,307.8 mi", screen);
            Assert.Contains("[8] › House of Pizza 2,309.8 mi", screen);

            // A device set to German with no fix: the distances are from headquarters, its point read as written.
            screen = Phone.Run(LogIn + find, null, ("VALVALOR_LOCALE", "de-DE"));
            Assert.Contains("[6] › Test 2.391,1 mi 25 Main Street", screen);
        }

        // The owner of an account invites a co-owner: the heads-up, the e-sign consent and the account
        // disclosure (Confirm waits for both), their own personal info from the next steps, then the invite.
        [Fact]
        public void CoOwnerIsInvitedAfterTheDisclosures()
        {
            var screen = Run("Add an account\ntap 3\ntap 2\nAccept\ntap 2\ntap 3\nConfirm\ntap 2\nwait 1000\nback\nAdd manually\ntype 2 = Jane Roe\ntype 3 = 2155550123\nSend invitation\nwait 1000");
            Assert.Contains("══ SharedAccountsAgreementAndDisclosurePage ══", screen);
            Assert.Contains("══ SharedAccountsPersonalInfoPage ══", screen);
            Assert.Contains("Joe David Smith", screen);
            Assert.Contains("══ SharedAccountsInviteSuccessPage ══", screen);
        }

        // A co-owner's name holds letters, digits, spaces and hyphens only, so an apostrophe keeps
        // the invitation from being sent.
        [Fact]
        public void InviteWaitsForAPlainName()
        {
            var screen = Run("Add an account\ntap 3\ntap 2\nAccept\ntap 2\ntap 3\nConfirm\nAdd manually\ntype 3 = 2155550123\ntype 2 = Jane O'Roe");
            Assert.Contains("[2] entry \"\": Jane O'Roe\nMobile number\nPhone number description: Enter\n[3] entry \"\": (215) 555-0123\n[4] (Send invitation, disabled)", screen);
        }

        // The perks dashboard shows the mock's qualification (unregistered, a line to link) and its card
        // offers page, loaded; linking a mobile number opens the partner's line link page for it.
        [Fact]
        public void PerksDashboardLinksAMobileLine()
        {
            var screen = Run("Perks\ntap 9\nwait 500\ntap 5\nLink mobile number\ntype 2 = 5551234567\nLink number\nwait 1000");
            Assert.Contains("══ Perks dashboard ══", screen);
            Assert.Contains("/content/URL source]\n════\n> wait 500", screen);
            Assert.Contains("Perks APY: 4.00", screen);
            Assert.Contains("══ PerksLineLinkPromptPage ══", screen);
            Assert.Contains("══ PerksLineLinkPage ══\n[web page: https://account.example/profile?section=linkphone", screen);
        }

        // Signed in again, the eligible user is asked to register for perks with one of the mock's
        // qualifying lines; registering a chosen line ends on the congratulations.
        [Fact]
        public void PerksRegistrationWithAChosenLine()
        {
            var screen = Run("More\nSignout\nLogout\ntype 1 = joesmith1\ntype 2 = Password1\ntap 4\nLogin\ntype 3 = 123456\nVerify\ntype 2 = blue\nContinue\nDismiss\nDismiss\nwait 1000\ntype 7 = 123-456-7890\nPerks qualifying state accept\nwait 1000");
            Assert.Contains("══ PerkQualificationPage ══", screen);
            Assert.Contains("[7] picker \"\": 123-456-7890", screen);
            Assert.Contains("══ PerksCongratulationsPage ══", screen);
        }

        // The line to link is a ten-digit number; with nine the link stays off.
        [Fact]
        public void LineLinkWaitsForTenDigits()
        {
            var screen = Run("Perks\nLink mobile number\ntype 2 = 555123456");
            Assert.Contains("[2] entry \"\": 555123456\n[3] (Link number, disabled)", screen);
        }

        // The dashboard shows the CUI notification's card and its promotion tiles; the card's action opens
        // the notification's options, an option closes them for its screen (add money), and a tile's button runs its
        // panel's flow (cash deposit: the locations).
        [Fact]
        public void DashboardShowsOfferTilesAndNotificationCard()
        {
            var screen = Run("Do a direct deposit\nwait 1000\nAdd Money to your account\nwait 1000");
            Assert.Contains("Get more out of your tax refund", screen);
            Assert.Contains("══ CUIActionsPage ══", screen);
            Assert.Contains("(Add Money to your account)", screen);
            Assert.Contains("══ Add money kickoff ══", screen.Substring(screen.LastIndexOf("> wait", StringComparison.Ordinal)));

            screen = Run("swipe on ›\nFind a location\nwait 1000");
            Assert.Contains("══ LocationExplanationPage ══", screen);
        }
    }
}
