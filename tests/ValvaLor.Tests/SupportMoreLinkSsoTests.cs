using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Jobs 22 to 24 and 26, each driven from the start through the launcher as StartTests does.
    public class SupportMoreLinkSsoTests
    {
        const string Login = "Skip\nLog in\ntype 1 = joesmith1\ntype 2 = Password1\ntap 4\ntap 7\nwait 2000\ntype 3 = 123456\nVerify\nwait 2000\ntype 2 = blue\nContinue\nwait 3000\n";

        static string Run(string script)
        {
            Environment.SetEnvironmentVariable("VALVALOR_DATA_DIR", Path.Combine(Path.GetTempPath(), "valvalor-j5-" + Guid.NewGuid().ToString("N")));
            var screen = new StringWriter();
            Assert.Equal(0, AndroidHost.Program.Run(typeof(ValvaLor.Cobalt.Droid.MainActivity).Assembly, new StringReader(script + "quit"), screen));
            var text = screen.ToString();
            return text.Substring(text.LastIndexOf("══ ", text.LastIndexOf("════", StringComparison.Ordinal) - 1, StringComparison.Ordinal));
        }

        // Job 24: a deep link opened before login is followed once the user has signed in.
        [Fact]
        public void DeepLinkBeforeLoginOpensItsScreenAfterLogin() =>
            Assert.StartsWith("══ Move money kickoff ══", Run("open https://secure.walletbank.example/move-money\n" + Login));

        // Job 24: a tapped notification's use case opens its screen after login.
        [Fact]
        public void NotificationTapOpensItsScreenAfterLogin() =>
            Assert.StartsWith("══ CardSwipeTransactionPage ══", Run("notify usecase=spendnotification\n" + Login));
    }
}
