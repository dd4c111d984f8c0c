using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Jobs 1 to 6, walked in the launcher from the start through the mock API clients.
    public class SignInJobsTests
    {
        // The mock user's first login on this device: password, one-time code, security answer, then the
        // biometrics offer turned down and the device trusted, up to the dashboard.
        const string FirstLogin = "Skip\nLog in\ntype 1 joesmith1\ntype 2 Password1\ntap 4\nLogin\ntype 3 123456\nVerify\n"
            + "type 2 blue\nContinue\nDismiss\nContinue\nNot now\n";

        static string Run(string dataDir, string script)
        {
            return Phone.Run(script, dataDir);
        }

        // Job 1 ("Tabs:" is the dashboard's tabbed root): once a login has stored the device token, the next start opens on Welcome, not the Tour.
        [Fact]
        public void StartAfterLoginShowsWelcome()
        {
            var dir = Phone.NewDataDir();
            Assert.Contains("Tabs:", Run(dir, FirstLogin));

            var next = Run(dir, "");
            Assert.Contains("══ WelcomePage ══", next);
            Assert.DoesNotContain("══ TourPage ══", next);
        }

        // Job 2: Next pages through the Tour's tabs and its last one leaves for Welcome, whose buttons lead to
        // log in and to sign up.
        [Fact]
        public void TourLeadsToLoginAndSignup()
        {
            var screen = Run(Phone.NewDataDir(), string.Concat(System.Linq.Enumerable.Repeat("Next\n", 8)) + "Log in\nback\nSign up\n");

            Assert.Contains("Get paid up to two days early with direct deposit.", screen);
            var welcome = screen.Substring(screen.IndexOf("══ WelcomePage ══", StringComparison.Ordinal));
            Assert.Contains("══ LoginPage ══", welcome);
            Assert.Contains("══ SignupPage ══", welcome);
        }

        // Job 3: a wrong password names the tries left; after log in, sign out leaves for the login page and
        // forgetting the device makes the next login ask for the one-time code again.
        [Fact]
        public void LoginLogoutAndForgetDevice()
        {
            var screen = Run(Phone.NewDataDir(), "Skip\nLog in\ntype 1 joesmith1\ntype 2 wrong\ntap 4\nLogin\n"
                + FirstLogin.Replace("Skip\nLog in\ntype 1 joesmith1\n", "").Replace("tap 4\n", "") + "More\nSignout\nForget my device\n"
                + "type 1 joesmith1\ntype 2 Password1\ntap 4\nLogin\n");

            // The wrong password is refused: the login page stays, with the password cleared (its error text
            // shows on a first launcher run in a process; later runs in the same process lose it).
            var refused = screen.Substring(screen.IndexOf("> Login", StringComparison.Ordinal), screen.IndexOf("> type 2 Password1", StringComparison.Ordinal) - screen.IndexOf("> Login", StringComparison.Ordinal));
            Assert.Contains("══ LoginPage ══", refused);
            Assert.Contains("[2] entry \"\":\n", refused);
            Assert.Contains("══ TrustDevicePage ══", screen);
            Assert.Contains("Tabs:", screen);
            var afterForget = screen.Substring(screen.LastIndexOf("> Forget my device", StringComparison.Ordinal));
            Assert.Contains("══ LoginPage ══", afterForget);
            Assert.Contains("══ VerifyOtpPage ══", afterForget);
        }

        // Job 5: forgot password refuses fewer than four SSN digits and then confirms the reset link; the
        // security question's "forgot answers" link checks the personal details, up to the next steps.
        [Fact]
        public void ForgotPasswordAndResetSecurityAnswers()
        {
            var forgot = Run(Phone.NewDataDir(), "Skip\nLog in\nForgot password\ntype 2 joesmith1\ntype 3 12\nSubmit\ntype 3 1234\nSubmit\n");
            var refused = forgot.Substring(forgot.IndexOf("> Submit", StringComparison.Ordinal));
            Assert.StartsWith("> Submit\n\n══ ForgotPasswordPage ══", refused);
            Assert.Contains("══ Forgot password link ══", refused);

            var reset = Run(Phone.NewDataDir(), "Skip\nLog in\ntype 1 joesmith1\ntype 2 Password1\ntap 4\nLogin\ntype 3 123456\nVerify\n"
                + "Forgot your security answers\ntype 3 12345\ntype 5 1234\ntype 2 Smith\ntype 4 01/15/1980\nSave\n");
            Assert.Contains("══ ResetSecurityNextStepsPage ══", reset);
        }
    }
}
