using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Check deposit, direct deposit switch, savings and Google Pay, walked in the launcher from the start through the mock API clients.
    public class DepositSwitchSavingsWalletJobsTests
    {
        // The mock user's login up to the dashboard (the biometrics and trust device offers passed where shown).
        const string Login = "wait 1500\nSkip\nLog in\ntype 1 joesmith1\ntype 2 Password1\ntap 4\ntap Login\ntype 3 123456\nVerify\n"
            + "type 2 blue\nContinue\nDismiss\nContinue\nNot now\n";

        static string Run(string script)
        {
            return Phone.Run(Login + script);
        }

        static string After(string screen, string step) => screen.Substring(screen.LastIndexOf("> " + step, StringComparison.Ordinal));

        // The last switch's details, then a found employer, its required field, two accounts split by
        // amount (an amount of cents shown as typed), review and submit.
        [Fact]
        public void SwitchDirectDepositSplitByAmount()
        {
            var screen = Run("Direct deposit\nDetails\nback\nStart new\ntype 2 ugs\ntap Ubiquity\ntype 2 12345\nContinue\n"
                + "tap TalvoZo MONEY\ntap Savings - #0007\ntap 8\ntap 3\ntype 5 1.15\ntype 5 100\ntype 9 50\ntap 14\ntap checkbox\nSubmit\n");

            Assert.Contains("══ ViewDetailsSummaryPage ══", After(screen, "Details"));
            var cents = After(screen, "type 5 1.15");
            Assert.Contains("entry \"$0\": $1.15\n", cents.Substring(0, cents.IndexOf("> type 5 100", StringComparison.Ordinal)));
            Assert.Contains("$150.00", After(screen, "type 9 50"));
            Assert.DoesNotContain("ValvaLor.Api.Models", After(screen, "tap 14"));
            Assert.Contains("══ SubmittedDepositPage ══", After(screen, "Submit"));
        }

        // An employer added by hand is refused while a required field is empty; an account added for the
        // switch waits for its account type; split by percent, where one account's slider moved to 60% leaves the
        // other two unlocked accounts 20% each, and split evenly gives 34%, 33% and 33%.
        [Fact]
        public void SwitchDirectDepositNewEmployerSplitByPercent()
        {
            var screen = Run("Direct deposit\nStart new\ntype 2 zzz\ntap add new depositor\ntype 3 5555550101\ntype 5 1 Main St\n"
                + "type 7 Richmond\ntype 8 Indiana\ntype 9 47374\nContinue\ntap External account\ntype 2 = Payroll\ntype 3 = 067092886\n"
                + "type 4 = 123456789\ntap Option one\ntap Continue\ntap Certify\nback\n"
                + "tap TalvoZo MONEY\ntap Savings - #0007\ntap 8\ntap 2\ntype 4 60\ntap Split evenly\ntap 9\ntap checkbox\nSubmit\n");

            Assert.Contains("(Continue, disabled)", After(screen, "type 8 Indiana"));
            Assert.Contains("══ SelectAccountsPage ══", After(screen, "type 9 47374"));
            Assert.Contains("(Continue, disabled)", After(screen, "tap Option one"));
            Assert.DoesNotContain("!! ", After(screen, "tap Option one"));
            Assert.Contains("══ SplitByPercentagePage ══", screen);
            Assert.Contains("slider 20", After(screen, "type 4 60"));
            Assert.Contains("34%\n[4] slider 34 ", After(screen, "tap Split evenly"));
            Assert.Contains("33%\n[8] slider 33 ", After(screen, "tap Split evenly"));
            Assert.Contains("══ SubmittedDepositPage ══", After(screen, "Submit"));
        }

        // An account added for the switch as savings for ongoing use is saved, found among the listed
        // accounts (the mock lists its shared savings by that name and number) and joins the switch's accounts.
        [Fact]
        public void SwitchDirectDepositSavesOngoingSavingsAccount()
        {
            var screen = After(Run("Direct deposit\nStart new\ntype 2 ugs\ntap Ubiquity\ntype 2 12345\nContinue\ntap External account\n"
                + "type 2 = Shared Savings\ntype 3 = 067092886\ntype 4 = 999999987\ntap 6\ntap 8\ntap Continue\ntap Certify\n"), "tap Certify");

            Assert.DoesNotContain("Could not find account", screen);
            Assert.Contains("QUICK SPLIT ACCOUNTS HEADING\n  [7] › AccountIconImage Shared Savings - #9987 Savings", screen);
        }

        // The APY disclosure, then the savings account opened with the agreement to congratulations.
        [Fact]
        public void OpenSavings()
        {
            var screen = Run("Add an account\ntap 2\nAPY details\nback\ntap Open account\ntap 2\ntap 3\ntap 4\n");

            Assert.Contains("══ SavingsAPYDisclosurePage ══", screen);
            Assert.Contains("(Open account, disabled)", After(screen, "tap Open account"));
            Assert.Contains("══ SavingsCongratulationsPage ══", screen);
        }

        // The savings account (listed on the dashboard beside the checking ones) closed from its quick
        // actions, to the closed account's details (its balance to be sent and the date it goes).
        [Fact]
        public void CloseSavings()
        {
            var screen = After(Run("tap 17\nClose account\ntap Transfer funds close account\n"), "tap Transfer funds close account");

            Assert.Contains("══ SavingsAccountClosedPage ══", screen);
            Assert.Contains("$3,500.00", screen);
        }

        // The camera permission, then front and back captured through the capture activity (a blank picture
        // returned) with the endorsement reminder between, then the amount, which opens once both sides are in.
        const string Capture = "tap Add money\ntap Mobile check\ntap Allow camera access\ntap Allow\ntap 2\n"
            + "type 1 com.brivomex.misnap.PICTURE=image:blank\nDone\ntap 3\nGot it\ntype 1 com.brivomex.misnap.PICTURE=image:blank\nDone\ntap 4\n";

        // A check captured, endorsed, $5 entered (within the $10 left of the daily limit), confirmed.
        [Fact]
        public void DepositCheck()
        {
            var screen = Run(Capture + "tap 6\ntap Continue\ntap Slide to confirm\n");

            Assert.Contains("══ CameraPermissionPage ══", screen);
            Assert.Contains("activity LormenixCaptureActivity", screen);
            Assert.Contains("══ EndorseBackOfCheckPage ══", screen);
            Assert.Contains("══ MoneyCongratulationsPage ══", After(screen, "tap Slide to confirm"));
            Assert.Contains("$5.00", After(screen, "tap Slide to confirm"));
        }

        // The Cards tab's Add to Google Pay, the PIN set first: the wallet's push provisioning screen (an outside app).
        const string AddToGooglePay = "tap 4\ntap Add to Google Pay\ntype 2 = 1234\ntap 14\ntype 2 = 1234\ntap 14\n";

        // The wallet is asked with the card's own values; its token id answered reaches the success page,
        // and back on the Cards tab the wallet holds the card (no Add to Google Pay).
        [Fact]
        public void AddCardToGooglePay()
        {
            var screen = Run(AddToGooglePay + "type 1 extra_issuer_token_id=tok-1\nDone\ntap Wallet success got it\ntap 1\ntap 4\n");

            Assert.Contains("Google Pay (outside the app)\n  display_name=TalvoZo MONEY Checking 1234, last_digits=1234", screen);
            Assert.Contains("user_address=John Doe, 123 Any St, Philadelphia, PA, 11111, US, 9999999999", screen);
            Assert.Contains("══ AddToMobileWalletsSuccessPage ══", After(screen, "Done"));
            Assert.DoesNotContain("Add to Google Pay", After(screen, "tap 4"));
        }

        // The wallet's screen cancelled shows the generic Google Pay error.
        [Fact]
        public void AddCardToGooglePayCancelled() =>
            Assert.Contains("The card could not be added to Google Pay", After(Run(AddToGooglePay + "Cancel\n"), "Cancel"));

        // An amount over what is left of the deposit limit is not taken; the keypad offers the deposit slip.
        // The slip's download failing (its address is not reachable here) leaves no spinner behind.
        [Fact]
        public void DepositCheckOverTheLimitIsRefused()
        {
            var run = Run(Capture + "tap 6\ntap 12\ntap Download deposit slip\n");
            var screen = After(run, "tap 12");

            Assert.Contains("══ AmountSelectionPage ══", screen);
            Assert.Contains("(Download deposit slip)", screen);
            Assert.DoesNotContain("Please wait", After(run, "tap Download deposit slip"));
        }
    }
}
