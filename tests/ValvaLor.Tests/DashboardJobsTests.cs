using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // The dashboard, accounts, transactions, documents, cards and settings, each walked from the start in the launcher, logged in with the mock.
    public class DashboardJobsTests
    {
        const string LogIn = "Skip\nLog in\ntype 1 = joesmith1\ntype 2 = Password1\ntap 4\ntap 7\ntype 3 = 123456\nVerify\ntype 2 = blue\nContinue\nDismiss\nDismiss\nNot now\n";

        static string Run(string script, string logIn = LogIn)
        {
            var text = Phone.Run(logIn + script);
            return text.Substring(text.LastIndexOf("> Not now", StringComparison.Ordinal));
        }

        // The dashboard's account opens its details with the balance and the transactions by day;
        // a transaction opens its details, and "Show detail" the balance breakdown; a friend's payment shows as received.
        [Fact]
        public void AccountDetailsListsTransactionsDetailsAndBreakdown()
        {
            var text = Run("tap 8\nwait 1000\ntap Show detail\nwait 800\ntap Got it\nwait 1000\ntap Starbucks 18998322 LANCASTER -$2.75\nwait 800"
                + "\nback\nwait 800\ntap A friend paid you $20.00\nwait 1500");

            Assert.Contains("[8] TalvoZo MONEY Checking $3,200.00", text);
            Assert.Contains("Available balance\n3,200.00", text);
            Assert.Contains("[LineChart: Jun 27 100 · Jul 4 200", text);
            Assert.Contains("— DECEMBER 12, 2026", text);
            Assert.Contains("══ TransactionDetailsPage ══\n[1] (Back)\nStarbucks 18998322 LANCASTER", text);
            Assert.Contains("══ BalanceBreakdownPage ══", text);
            Assert.Contains("Transfer title received\nTransfer subtitle\n$20.00", text.Substring(text.LastIndexOf("> tap A friend", StringComparison.Ordinal)));
            Assert.DoesNotContain("!! ", text);
        }

        // More opens the settings, and the settings the contact info held by the mock, whose new zip alone can be saved (and is typed back); an account renamed
        // reaches its congratulations, and returns to its settings under the new name.
        [Fact]
        public void SettingsFromMoreShowContactInfo()
        {
            var text = Run("tap 5\nwait 800\nMy settings\nwait 1000\nMy contact info title\nwait 1000\ntype 8 = 17602\ntype 8 = 17601\nback\nwait 800\ntap 4\nwait 1000\ntap 2\nwait 1000\ntype 2 = Bills\ntap 3\nwait 1500\nReturn\nwait 1000");

            Assert.Contains("══ MainSettingsPage ══", text);
            Assert.Contains("entry \"City\": Lancaster", text);
            Assert.Contains("entry \"Zip\": 17602\n[9] (Save)\n", text);
            Assert.Contains("══ AccountUpdateCongratulationsPage ══", text);
            Assert.Contains("══ AccountSettingsPage ══\n[1] (image button NavigationButton)\nBillsHeader suffix", text);
        }

        // The card locks (confirmation, then the card shows inactive) and unlocks again.
        [Fact]
        public void CardLocksAndUnlocks()
        {
            var text = Run("tap 4\nwait 1000\ntap Lock or unlock card\nwait 800\ntap Confirm\nwait 1500\ntap 2\nwait 1500\ntap Lock or unlock card\nwait 1500");

            Assert.Contains("══ DisableCardCongratsPage ══", text);
            Assert.Contains("Card status inactive", text);
            Assert.EndsWith("Card status active", text.Substring(0, text.LastIndexOf("\n1234", StringComparison.Ordinal)));
        }

        // A statement and a tax form open as PDFs, downloaded from the address the mock's documents name (served on this machine).
        [Fact]
        public void TaxFormOpensAsPdf()
        {
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            var port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            using var server = new System.Net.HttpListener();
            server.Prefixes.Add($"http://localhost:{port}/");
            server.Start();
            Environment.SetEnvironmentVariable("VALVALOR_DOCUMENT_URL", $"http://localhost:{port}/form.pdf");
            System.Threading.Tasks.Task.Run(() => { while (server.IsListening) try { var c = server.GetContext(); c.Response.OutputStream.Write(System.Text.Encoding.ASCII.GetBytes("%PDF-1.1\n%%EOF\n")); c.Response.Close(); } catch { } });

            var text = Run("tap 5\nwait 1000\ntap Statement\nwait 1500\ntap 6\nwait 2500\nback\nwait 1000\ntap Tax forms\nwait 1500\ntap 6\nwait 2500");

            Assert.Contains("— 2019 Statement list heading\n  [6] › February Statement", text);
            Assert.Contains("/AccountStatement", text);
            Assert.Contains("› 2019 tax form", text);
            Assert.Contains("══ PDFPage ══", text);
            Assert.Contains(".pdf]", text);
        }

        // A document the server lists without a link shows the loading error and takes the wait away.
        [Fact]
        public void DocumentWithoutLinkShowsTheError()
        {
            var text = Run("tap 9\nwait 1500\ntap Statements and documents\nwait 1500\ntap Document title\nwait 2000\ntap Account Disclosures / Terms and Conditions Document\nwait 1500");

            Assert.Contains("  Document loading error", text);
            Assert.DoesNotContain("Please wait", text.Substring(text.LastIndexOf("> wait", StringComparison.Ordinal)));
            Assert.DoesNotContain("!! ", text);
        }

        // A PIN update from an account's settings (the card reissued, the device trusted at log in) asks the
        // security answer, then the new PIN twice on the number entry, and confirms; a second entry that differs is refused.
        [Fact]
        public void PinUpdateAsksAnswerAndPinTwiceAndRefusesAMismatch()
        {
            var pin = "tap 4\nwait 1000\ntap Request a replacement\nwait 800\ntap Replace\nwait 1000\ntap 5\nwait 800\nMy settings\nwait 1000\ntap 4\nwait 1000\ntap 7\nwait 1000\nChange debit PIN\nwait 1500\ntype 2 = blue\ntap 4\nwait 1500\ntype 2 = 1234\ntap 14\n";
            var trusted = LogIn.Substring(0, LogIn.LastIndexOf("Dismiss", StringComparison.Ordinal)) + "Continue\nwait 1500\nNot now\nwait 1500\n";

            var refused = Run(pin + "type 2 = 4321\ntap 14\nwait 800", trusted);
            var updated = Run(pin + "type 2 = 1234\ntap 14\nwait 1000", trusted);

            Assert.Contains("Confirm PIN heading", refused);
            Assert.Contains("PIN doesnt match error", refused);
            Assert.Contains("══ CancelPaymentSuccessPage ══\n[1] (image button NavigationButton)\nUpdate PIN title\nUpdate PIN success header", updated);
        }

        // The notification settings list the accounts; an account lists its use cases by group (once, also after
        // its switch is flipped and the settings reload), and a use case opens with its master, push and email switches
        // (email switched on here); its amount above the $2,000 most is refused, $250 saves.
        [Fact]
        public void NotificationSettingsByAccountAndByUseCase()
        {
            var text = Run("tap 5\nwait 800\nMy settings\nwait 1000\ntap 5\nwait 2000\ntap 2\nwait 2000\ntap 2\nwait 2000\ntap 3\nwait 1500\ntap 5\nwait 1000\ntype 3 = 5000\ntap Save\ntype 3 = 250\ntap Save\nwait 2500");

            Assert.Contains("══ NotificationSettingsByAccountPage ══", text);
            Assert.Contains("BALANCE & CARD\n[3] Low balance", text);
            Assert.DoesNotContain("[9] Low balance", text);
            Assert.Contains("══ NotificationSettingsByUseCase ══", text);
            Assert.Contains("Email checkbox\n[5] switch [on]", text);
            Assert.Contains("[3] entry \"\": 5,000.00\nInvalid max format: $2,000.00", text);
            Assert.Contains("[3] entry \"\": 250.00\nPush checkbox", text.Substring(text.LastIndexOf("> tap Save", StringComparison.Ordinal)));
        }

        // Manage card, report stolen, confirm: the report reaches its congratulations; the replacement is
        // offered for activation: the PIN set (no virtual card), the card in hand, a two-digit CVV not taken, then
        // three digits to the card activated page.
        [Fact]
        public void CardReportedStolenReachesCongratulations()
        {
            var text = Run("tap 4\nwait 1000\ntap Manage card\nwait 1000\ntap Report stolen\nConfirm\nwait 1500\ntap 2\nwait 1500"
                + "\ntap Got it\ntap 1\ntap 4\nwait 1000\ntap Activate your card\ntype 2 = 1234\ntap 14\ntype 2 = 1234\ntap 14\ntap Yes\ntype 2 = 12\ntap 14\ntype 2 = 123\ntap 14");

            Assert.Contains("Stolen confirm body", text);
            Assert.Contains("══ ReportStolenDamagedCongratsPage ══", text);
            Assert.Contains("(CVV, disabled)", text.Substring(text.IndexOf("> type 2 = 12\n", StringComparison.Ordinal)));
            Assert.Contains("══ CardActivatedPage ══", text);
            Assert.DoesNotContain("!! ", text);
        }

        // The card is resent to the mailing address on file, to its confirmation.
        [Fact]
        public void CardResentToConfirmation()
        {
            var text = Run("tap 4\nwait 1000\ntap Resend card\nwait 1500\ntap 2\nwait 1500");

            Assert.Contains("Joe David Smith 100 main street Lancaster, PA 17601", text);
            Assert.Contains("══ ResendCardConfirmationPage ══", text);
        }

        // Use for payments, auto pay with the debit card, agree and confirm: the payment method is set.
        [Fact]
        public void DebitCardChosenAsPaymentMethod()
        {
            var text = Run("tap 4\nwait 1000\ntap Use for payments\nwait 1500\ntap 2\nwait 1500\ntap 3\ntap Continue\nwait 1500\ntap 2\ntap 4\nwait 1500");

            Assert.Contains("══ ConfirmYourPaymentMethodSuccessPage ══", text);
            Assert.Contains("Debit card auto pay one time payment description: 1234", text);
        }

        // The dashboard's Add an account, a savings account, its agreements agreed: the account opens to its congratulations.
        [Fact]
        public void AccountAddedFromDashboardToCongratulations()
        {
            var text = Run("tap Add an account\nwait 1500\ntap 2\nwait 1500\ntap Open account\nwait 1500\ntap 2\ntap 3\ntap 4\nwait 2000");

            Assert.Contains("══ GetMoreMoneyPage ══", text);
            Assert.Contains("══ SavingsCongratulationsPage ══", text);
        }

        // An account's quick actions lead to their screens (statements), and closing the primary account
        // warns first, then calls the bank.
        [Fact]
        public void QuickActionsOpenStatementsAndCloseAccountWarns()
        {
            var text = Run("tap 9\nwait 1500\ntap Statements and documents\nwait 1500\nback\nwait 800\ntap 9\nwait 1500\ntap Close account\nwait 1500\ntap Confirm\nwait 1000");

            Assert.Contains("══ QuickActionsPage ══", text);
            Assert.Contains("══ StatementDocumentPage ══", text);
            Assert.Contains("══ ClosePrimaryAccountWarningPage ══", text);
            Assert.Contains("Phone (outside the app)\n  tel:", text);
        }

        // A low balance notification tapped opens the low balance message, with the account's available balance,
        // once the user has logged in.
        [Fact]
        public void LowBalanceNotificationShowsItsMessage()
        {
            var text = Phone.Run("notify usecase=lowbalance customdata=[{\"Key\":\"AccountId\",\"Value\":\"100\"}]\n" + LogIn + "wait 1000\n");

            Assert.Contains("══ LowBalanceNotificationPage ══", text);
            Assert.Contains("$3,200.00\nAvailable balance", text);
        }

        // The true name is edited, confirmed and updated.
        [Fact]
        public void TrueNameEditedAndUpdated()
        {
            var text = Run("tap 5\nwait 800\nMy settings\nwait 1000\ntap 7\nwait 1500\ntap 2\nwait 1500\ntype 3 = Samuel\ntap 5\nwait 1500\ntap Update\nwait 2000");

            Assert.Contains("Samuel Smith", text);
            Assert.Contains("══ TrueNameUpdateSuccessPage ══", text);
        }
    }
}
