using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Support, More, push notifications and deep links, and SSO sign-in, each driven from the start through the launcher as StartTests does.
    public class SupportMoreLinkSsoTests
    {
        const string Login = "Skip\nLog in\ntype 1 = joesmith1\ntype 2 = Password1\ntap 4\ntap 7\ntype 3 = 123456\nVerify\ntype 2 = blue\nContinue\nDismiss\nDismiss\n";

        static string Run(string script, params (string, string)[] settings)
        {
            // The screen the last step left: what follows the last input line before quit.
            var text = Phone.Run(script, null, settings);
            text = text.Substring(0, text.LastIndexOf("> quit", StringComparison.Ordinal));
            return text.Substring(text.LastIndexOf("\n> ", StringComparison.Ordinal)).Split('\n', 3)[2].TrimStart('\n');
        }

        // A deep link opened before login is followed once the user has signed in, and only once: the next
        // login goes on to the dashboard's prompts.
        [Fact]
        public void DeepLinkBeforeLoginOpensItsScreenAfterLogin()
        {
            var text = Phone.Run("open https://secure.walletbank.example/move-money\n" + Login + "More\nSignout\nLogout\n" + Login.Substring(Login.IndexOf("type 1", StringComparison.Ordinal)));
            Assert.Contains("══ Move money kickoff ══", text.Substring(0, text.IndexOf("> More", StringComparison.Ordinal)));
            Assert.Contains("══ PushNotificationPromptPage ══", text.Substring(text.LastIndexOf("> Dismiss", StringComparison.Ordinal)));
        }

        // A tapped notification's use case opens its screen after login.
        [Fact]
        public void NotificationTapOpensItsScreenAfterLogin() =>
            Assert.Contains("══ CardSwipeTransactionPage ══", Run("notify usecase=spendnotification\n" + Login));

        // More, order checks, a check printer link leaves the app for the browser through the host.
        [Fact]
        public void OrderChecksOpensThePrinterLinkInTheBrowser() =>
            Assert.Contains("Browser (outside the app)", Run(Login + "Not now\nMore\nOrder checks\nCheck printer 1\nContinue\n"));

        // A secure message's comments; a reply is written and sent, and the composer closes.
        [Fact]
        public void ReplyToASecureMessageIsSent()
        {
            var shown = Run(Login + "Not now\nMore\nSupport\ntap 6\nReply\ntype 6 = Thanks, that helps\nReply\n");
            Assert.Contains("══ CommentListPage ══", shown);
            Assert.DoesNotContain("Characters remaining", shown);
        }

        // A secure message with a file picked through the picker reaches its success page.
        [Fact]
        public void ComposedMessageWithAttachmentIsSent()
        {
            var file = Path.Combine(Path.GetTempPath(), "valvalor-j5-statement.pdf");
            File.WriteAllText(file, "%PDF-1.4");
            var shown = Run(Login + "Not now\nMore\nSupport\nNew message\ntap 2\ntap 7\ntap 3\ntap 1\ntype 4 = Statements\ntype 5 = Where are my statements?\nAttach\nAllow\ntype " + new Uri(file) + "\nDone\nSubmit\n");
            Assert.Contains("══ ComposeMessageSuccessPage ══", shown);
        }

        // A loan topic picked by a user with no loan account is taken, with no related account, instead of throwing.
        [Fact]
        public void LoanTopicWithoutLoansIsTaken() =>
            Assert.DoesNotContain("!! ", Phone.Run(Login + "Not now\nMore\nSupport\nNew message\ntap 2\ntap eDocuments\n"));

        const string Sso = "{\"ValvaLor\":{\"Api\":{\"EnableSso\":true}}}";

        // With EnableSso set on the app's Config, Log in opens the sign-in SDK's screen; its token signs in to the dashboard.
        [Fact]
        public void SsoSignInReachesTheDashboard() =>
            Assert.Contains("══ PushNotificationPromptPage ══", Run("Skip\nLog in\ntype user_id=jsmith\ntype password=Secret1\nDone\n", ("VALVALOR_CONFIG", Sso)));

        // Cancel on the sign-in screen returns to Welcome; an empty user ID shows the SDK's failed sign-in.
        [Fact]
        public void SsoSignInCancelAndEmptyUserId()
        {
            var screens = Phone.Run("Skip\nLog in\nCancel\nLog in\nDone\n", null, ("VALVALOR_CONFIG", Sso)).Split("\n> ");
            Assert.StartsWith("Cancel\n\n══ WelcomePage ══", screens[^4]);
            Assert.Contains("Enter your user ID to sign in.", screens[^2]);
        }

        // The support tab shows each message's incident status, again after a case and a composer left;
        // Call dials support through the phone app.
        [Fact]
        public void SupportShowsIncidentStatusAndCallsThroughThePhone()
        {
            var shown = Phone.Run(Login + "Not now\nMore\nSupport\ntap 6\nback\nNew message\nCancel\nCall\ntap 5\n");
            Assert.Contains("New reply", shown);
            Assert.Contains("— Closed", shown);
            Assert.Contains("Opened  2/28/18 Case  123456 New reply", shown.Substring(shown.IndexOf("> Cancel", StringComparison.Ordinal)));
            Assert.Contains("Phone (outside the app)\n  tel:1-800-555-0100", shown);
        }

        // A case's attachment opens in the PDF viewer.
        [Fact]
        public void MessageAttachmentOpens() =>
            Assert.Contains("══ PDFPage ══", Run(Login + "Not now\nMore\nSupport\ntap 6\nAttachments\ntap 2\n"));

        // A message with no text is refused: Submit stays off.
        [Fact]
        public void EmptyMessageIsRefused()
        {
            var shown = Run(Login + "Not now\nMore\nSupport\nNew message\ntap 2\ntap 7\ntap 3\ntap 1\ntype 4 = Statements\nSubmit\n");
            Assert.Contains("══ ComposeMessagePage ══", shown);
            Assert.Contains("(Submit, disabled)", shown);
        }

        // While the service reports maintenance (the Config's OngoingMaintenance), a call shows the maintenance alert.
        [Fact]
        public void MaintenanceAlertShows() =>
            Assert.Contains("══ MaintenanceAlertPage ══", Run("Skip\nLog in\ntype 1 = joesmith1\ntype 2 = Password1\ntap 4\ntap 7\n",
                ("VALVALOR_CONFIG", "{\"ValvaLor\":{\"Development\":{\"OngoingMaintenance\":true}}}")));

        // More, About us.
        [Fact]
        public void AboutUsOpensFromMore() =>
            Assert.Contains("══ AboutUsPage ══", Run(Login + "Not now\nMore\nAbout us\n"));
    }
}
