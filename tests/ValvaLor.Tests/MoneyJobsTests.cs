using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Moving and adding money, friends and payees, from the start in the launcher, logged in with the mock.
    public class MoneyJobsTests
    {
        const string Login = "Skip\nLog in\ntype 1 joesmith1\ntype 2 Password1\ntap 4\nLogin\ntype 3 123456\nVerify\n"
            + "type 2 blue\nContinue\nDismiss\nContinue\nNot now\n";

        // Move money tab, the transfer entry, From: Savings #0007, To: the given row of the picker, then the amount modal.
        const string Transfer = "tap 3\nwait 1000\ntap 6\nwait 500\ntap 2\nwait 500\ntap 3\nwait 500\ntap 3\nwait 500\ntap {0}\nwait 500\ntap 4\nwait 500\n";

        static string Run(string script)
        {
            return Phone.Run(Login + script);
        }

        // Between own accounts, the keypad's "2" shows as typed, three "0"s bring in one comma after the 2 and make
        // $2,000.00, slide to confirm reaches the congratulations page.
        [Fact]
        public void MoveMoneyBetweenOwnAccounts()
        {
            var screen = Run(string.Format(Transfer, 4) + "tap 3\nwait 800\ntap 12\ntap 12\ntap 12\nwait 800\nContinue\nwait 500\nSlide to confirm\nwait 1000\n");

            var typed = screen.Substring(screen.LastIndexOf("> tap 3", StringComparison.Ordinal));
            Assert.Contains("══ AmountSelectionPage ══", typed);
            Assert.Contains("$\n2\n", typed.Substring(0, typed.IndexOf("> tap 12", StringComparison.Ordinal)));
            var thousands = screen.Substring(screen.LastIndexOf("> tap 12", StringComparison.Ordinal));
            Assert.Contains("$\n2\n,\n,\n0\n0\n0\n", thousands.Substring(0, thousands.IndexOf("> Continue", StringComparison.Ordinal)));
            var end = screen.Substring(screen.LastIndexOf("> Slide to confirm", StringComparison.Ordinal));
            Assert.Contains("══ ExternalTransferCongratulationsPage ══", end);
            Assert.Contains("$2,000.00", end);
        }

        // An outside source picked after two own accounts loads the outside start date (in a time zone where today differs
        // from the day in UTC, the mock's outside start date), where the own accounts' was today.
        [Fact]
        public void OutsideSourceAfterOwnAccountsLoadsItsStartDate()
        {
            var zone = DateTime.UtcNow.Hour < 11 ? "Etc/GMT+12" : "Etc/GMT-14";
            var screen = Phone.Run(Login + "tap 3\nwait 1000\ntap 6\nwait 500\ntap 2\nwait 500\ntap 3\nwait 500\ntap 3\nwait 500\ntap 4\nwait 500\ntap 2\nwait 800\ntap 6\nwait 1500\n", null, ("TZ", zone));

            var end = screen.Substring(screen.LastIndexOf("> tap 6", StringComparison.Ordinal));
            Assert.Contains("From mock verified ex", end);
            Assert.DoesNotContain("When As soon as possible", end);
        }

        // The rules in the amount modal: an empty amount can't be continued, and to an external account an
        // amount over the daily limit is refused and the keypad stays.
        [Fact]
        public void EmptyAmountAndAmountOverTheDailyLimitAreRefused()
        {
            var screen = Run(string.Format(Transfer, 6) + "tap 10\nwait 500\ntap 10\nwait 500\ntap 10\nwait 500\ntap 10\nwait 800\nContinue\nwait 800\n");

            var empty = screen.Substring(screen.IndexOf("══ AmountSelectionPage ══", StringComparison.Ordinal));
            Assert.Contains("(Continue, disabled)", empty.Substring(0, empty.IndexOf("════", StringComparison.Ordinal)));
            var end = screen.Substring(screen.LastIndexOf("> Continue", StringComparison.Ordinal));
            Assert.Contains("══ AmountSelectionPage ══", end);
            Assert.Contains("┌─ Dialog", end);
        }

        // Bill pay from checking ($3,200) to the first payee, the amount typed 2 . 5 6 ⌫ (the keypad's point and
        // backspace), then {0}.
        const string BillPay = "tap 3\nwait 1000\ntap 8\nwait 1500\ntap 3\nwait 800\ntap 2\nwait 800\ntap 4\nwait 1000\ntap 3\nwait 800\ntap 5\nwait 800\n";

        // Bill pay to a payee, on the default (one-time) schedule with a memo from the header's memo
        // button, slide to confirm reaches its congratulations page with the amount and the memo.
        [Fact]
        public void PayABill()
        {
            var screen = Run(BillPay + "tap 3\ntap 11\ntap 6\ntap 7\ntap 13\nwait 500\nContinue\nwait 800\n"
                + "tap 2\ntype 2 Rent May\nSave\nwait 500\nSlide to confirm\nwait 1500\n");

            var end = screen.Substring(screen.LastIndexOf("> Slide to confirm", StringComparison.Ordinal));
            Assert.Contains("══ MoveMoneyBillPayCongratulationsPage ══", end);
            Assert.Contains("$2.50 Test Payee 0", end);
            Assert.Contains("Rent May", end);
        }

        // A payment today over the source's balance ($5,000 from $3,200) is refused on confirming.
        [Fact]
        public void AmountOverTheBalanceIsRefused()
        {
            var screen = Run(BillPay + "tap 6\ntap 12\ntap 12\ntap 12\nwait 500\nContinue\nwait 800\nSlide to confirm\nwait 1500\n");

            var end = screen.Substring(screen.LastIndexOf("> Slide to confirm", StringComparison.Ordinal));
            Assert.Contains("══ MoveMoneyBillPayWorkflowPage ══", end);
            Assert.Contains("┌─ Dialog", end);
            Assert.DoesNotContain("Congratulations", end);
        }

        // Person to person, the send money dashboard's other services: the account's numbers, then an
        // app (Venmo) opened outside.
        [Fact]
        public void PayAPersonThroughAnotherApp()
        {
            var screen = Run("tap 3\nwait 1000\ntap 7\nwait 1500\ntap 7\nwait 1500\nVenmo\nwait 1000\nContinue\nwait 1000\n");

            Assert.Contains("══ MoveMoneyP2PTransferPage ══", screen);
            Assert.Contains("Copy routing number\n[2] 123123123", screen);
            var end = screen.Substring(screen.LastIndexOf("> Continue", StringComparison.Ordinal));
            Assert.Contains("/apps/venmo", end);
        }
            // Add a payee from the payee search (a verified merchant, account ID and ZIP) to its congratulations page;
            // then one not listed, "Add new payee", its address form: a short ZIP keeps Save off, then saved.
        [Fact]
        public void AddAPayee()
        {
            var screen = Run("tap 3\nwait 1000\ntap 10\nwait 1000\ntap 4\nwait 1000\ntype 2 Test\nwait 1500\ntap 3\nwait 1000\n"
                + "type 3 123456789\ntype 4 12345\nwait 500\nSave payee\nwait 1000\n"
                + "Payee list\nwait 1500\ntap 4\nwait 1000\ntype 2 Lakeside Plumbing\nwait 1500\nAdd new payee\nwait 1500\n"
                + "type 2 55501234\ntype 3 12 Harbor Road\ntype 5 Springfield\ntype 6 IL\ntype 7 6270\ntype 7 62704\nSave\nwait 1500\n");

            var verified = screen.Substring(screen.LastIndexOf("> Save payee", StringComparison.Ordinal));
            Assert.Contains("══ PayeeAddedCongratulationsPage ══", verified.Substring(0, verified.IndexOf("> Payee list", StringComparison.Ordinal)));
            var shortZip = screen.Substring(screen.LastIndexOf("> type 7 6270\n", StringComparison.Ordinal));
            Assert.Contains("(Save, disabled)", shortZip.Substring(0, shortZip.IndexOf("> type 7 62704", StringComparison.Ordinal)));
            Assert.Contains("══ PayeeAddedCongratulationsPage ══", screen.Substring(screen.LastIndexOf("> Save\n", StringComparison.Ordinal)));
        }

        // Payment status lists completed payments (amounts as money; a check deposit opens) and scheduled ones; a
        // recurring payment's details offer only the payment buttons; a scheduled transfer's, cancelled, reach the success page.
        [Fact]
        public void CancelAScheduledPayment()
        {
            var screen = Run("tap 3\nwait 1000\ntap 9\nwait 1500\ntap $10.99\nwait 1500\nback\nwait 1000\nScheduled\nwait 1500\n"
                + "tap American Red Cross Payment -$5.00 PaymentChevronImage\nwait 1500\nback\nwait 1000\ntap 5\nwait 1500\nCancel transfer\nwait 1500\ntap 2\nwait 1500\n");

            Assert.Contains("American Red Cross Payment $5.00", screen);
            Assert.Contains("══ CheckDepositDetailsPage ══", screen.Substring(screen.IndexOf("> tap $10.99", StringComparison.Ordinal)));
            var payment = screen.Substring(screen.IndexOf("> tap American Red Cross", StringComparison.Ordinal));
            payment = payment.Substring(0, payment.IndexOf("> back", StringComparison.Ordinal));
            Assert.Contains("(Cancel all future payments)", payment);
            Assert.DoesNotContain("(Cancel transfer)", payment);
            Assert.Contains("══ CancelPaymentSuccessPage ══", screen.Substring(screen.LastIndexOf("> tap 2", StringComparison.Ordinal)));
        }
            // Send money to a friend (the mock's friends stand in for contacts): friend, amount $2, note, slide to the success page.
        [Fact]
        public void SendMoneyToAFriend()
        {
            var screen = Run("tap 3\nwait 1000\ntap 7\nwait 1500\ntap 3\nwait 1500\ntap 3\nwait 1500\ntap 3\nwait 1500\n"
                + "tap 4\nwait 800\ntap 3\nwait 800\nContinue\nwait 800\ntap 5\nwait 800\ntype 2 Lunch\nContinue\nwait 800\nSlide to confirm\nwait 1500\n");

            var end = screen.Substring(screen.LastIndexOf("> Slide to confirm", StringComparison.Ordinal));
            Assert.Contains("══ PaymentSuccessPage ══", end);
            Assert.Contains("Alex Kim", end);
        }
        // The send money dashboard's Manage friends, its friends tab, then the pending invitations tab grouped:
        // a received one to confirm or delete, a sent one to send its link; confirmed, it leaves the tab.
        [Fact]
        public void ManageFriendsShowsPendingInvitations()
        {
            var screen = Run("tap 3\nwait 1000\ntap 7\nwait 1500\ntap 5\nwait 1500\ntap 3\nwait 1500\ntap Confirm\nwait 1500\n");

            Assert.Contains("Jordan Lee", screen);
            var end = screen.Substring(screen.LastIndexOf("> tap 3", StringComparison.Ordinal));
            end = end.Substring(0, end.IndexOf("> tap Confirm", StringComparison.Ordinal));
            Assert.Contains("══ ManageFriendsPage ══", end);
            Assert.Contains("— Received", end);
            Assert.Contains("Maria Lopez", end);
            Assert.Contains("(Delete)", end);
            Assert.Contains("(Send link)", end);
            Assert.DoesNotContain("No pending invitations", end);
            Assert.DoesNotContain("Maria Lopez", screen.Substring(screen.LastIndexOf("> tap Confirm", StringComparison.Ordinal)));
        }
        // With the invitation confirmed and another friend removed (their ids no longer in a row), payment
        // activity still lists the transfers.
        [Fact]
        public void PaymentActivityAfterAFriendIsRemoved()
        {
            var screen = Run("tap 3\nwait 1000\ntap 7\nwait 1500\ntap 5\nwait 1500\ntap 3\nwait 1500\ntap Confirm\nwait 1500\ntap 2\nwait 1500\n"
                + "tap Jordan Lee\nwait 1500\nRemove friend\nwait 1500\nConfirmation\nwait 1500\nRemoved return\nwait 1500\nback\nwait 1500\nPayment activity\nwait 2500\n");

            var end = screen.Substring(screen.LastIndexOf("> Payment activity", StringComparison.Ordinal));
            Assert.Contains("══ PaymentActivityPage ══", end);
            Assert.DoesNotContain("!! ", end);
            Assert.Contains("— Today", end);
        }
            // Add money, transfer in from the verified external account to checking, $2, slide to the congratulations page.
        [Fact]
        public void TransferInFromAnotherBank()
        {
            var screen = Run("tap 2\nwait 1500\ntap 7\nwait 1500\ntap 3\nwait 1000\ntap 2\nwait 1000\ntap 4\nwait 1000\ntap 3\nwait 800\nContinue\nwait 800\nSlide to confirm\nwait 1500\n");

            var end = screen.Substring(screen.LastIndexOf("> Slide to confirm", StringComparison.Ordinal));
            Assert.Contains("══ ExternalTransferCongratulationsPage ══", end);
            Assert.Contains("$2.00", end);
        }

        // Link an external account: certify, the bank's hosted link page (outside), whose return to the
        // app's link verifies the account to its congratulations page.
        [Fact]
        public void LinkAnExternalAccount()
        {
            var screen = Run("tap 3\nwait 1000\ntap 10\nwait 1500\nExternal accounts tab\nwait 1500\ntap 4\nwait 1500\n"
                + "Certify and link external account\nwait 1500\nBack to the app\nopen https://secure.walletbank.example/addexternal/processing?id=req42\nwait 2000\n");

            Assert.Contains("Verify Me Extern - #7777", screen);
            Assert.Contains("══ AccountVerifiedCongratulationsPage ══", screen.Substring(screen.LastIndexOf("> open", StringComparison.Ordinal)));
        }
    }
}
