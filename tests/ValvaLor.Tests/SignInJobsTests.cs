using System;
using System.IO;
using Xunit;

namespace ValvaLor.Tests
{
    // Start, tour, log in and out, biometrics, recovery and sign-up, walked in the launcher from the start through the mock API clients.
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

        // Once a login has stored the device token, the next start opens on Welcome, not the Tour ("Tabs:" is the dashboard's tabbed root).
        [Fact]
        public void StartAfterLoginShowsWelcome()
        {
            var dir = Phone.NewDataDir();
            Assert.Contains("Tabs:", Run(dir, FirstLogin));

            var next = Run(dir, "");
            Assert.Contains("══ WelcomePage ══", next);
            Assert.DoesNotContain("══ TourPage ══", next);
        }

        // Next pages through the Tour's tabs and its last one leaves for Welcome, whose buttons lead to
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

        // An empty password is refused, a wrong one names the tries left; after log in, sign out leaves
        // for the login page and forgetting the device makes the next login ask for the one-time code again,
        // which goes to a different number once chosen.
        [Fact]
        public void LoginLogoutAndForgetDevice()
        {
            var screen = Run(Phone.NewDataDir(), "Skip\nLog in\ntype 1 joesmith1\ntap 4\nLogin\ntype 2 wrong\nLogin\n"
                + FirstLogin.Replace("Skip\nLog in\ntype 1 joesmith1\n", "").Replace("tap 4\n", "") + "More\nSignout\nForget my device\n"
                + "type 1 joesmith1\ntype 2 Password1\ntap 4\nLogin\nUse a different number\ntap 4\nConfirm\nSend code\n");

            // Both are refused on the login page, the wrong password cleared.
            var logins = screen.Split("\n> Login\n");
            Assert.Contains("Empty fields error", logins[1]);
            Assert.Contains("[2] entry \"\":\nThe credentials entered were invalid. 2 tries remaining", logins[2]);
            Assert.Contains("══ TrustDevicePage ══", screen);
            Assert.Contains("Tabs:", screen);
            var afterForget = screen.Substring(screen.LastIndexOf("> Forget my device", StringComparison.Ordinal));
            Assert.Contains("══ LoginPage ══", afterForget);
            Assert.Contains("══ VerifyOtpPage ══", afterForget);
            Assert.Contains("══ VerifyOtpPage ══\n[1] (Back)\nDescription: (555) 555-0102", afterForget.Substring(afterForget.IndexOf("> Send code", StringComparison.Ordinal)));
        }

        // Fingerprint sign-in switched on in app access security; the next start asks for the finger
        // (the fingerprint stand-in): an unknown one is asked again, cancel leaves Welcome with its fingerprint
        // button, and a known one signs in to the dashboard.
        [Fact]
        public void BiometricSignInOnNextStart()
        {
            var dir = Phone.NewDataDir();
            Assert.Contains("switch [on]", Run(dir, FirstLogin + "More\nMy settings\nApp access and security\ntap 2\nback\nback\nSignout\nLogout\n"));

            var next = Run(dir, "type 1 result=failed\nDone\nCancel\nLog in fingerprint\nDone\n");
            Assert.StartsWith("\n┌─ Fingerprint (outside the app)", next);
            var failed = next.Substring(next.IndexOf("> Done", StringComparison.Ordinal));
            Assert.StartsWith("> Done\n\n┌─ Fingerprint (outside the app)", failed);
            Assert.Contains("══ WelcomePage ══", failed.Substring(failed.IndexOf("> Cancel", StringComparison.Ordinal)));
            Assert.Contains("Tabs:", next.Substring(next.LastIndexOf("> Done", StringComparison.Ordinal)));
        }

        // Forgot password refuses fewer than four SSN digits and then confirms the reset link; the
        // security question's "forgot answers" link checks the personal details, up to the next steps.
        [Fact]
        public void ForgotPasswordAndResetSecurityAnswers()
        {
            var forgot = Run(Phone.NewDataDir(), "Skip\nLog in\nForgot password\ntype 2 joesmith1\ntype 3 12\nSubmit\ntype 3 1234\nSubmit\n");
            var refused = forgot.Substring(forgot.IndexOf("> Submit", StringComparison.Ordinal));
            Assert.StartsWith("> Submit\n\n══ ForgotPasswordPage ══", refused);
            Assert.Contains("══ Forgot password link ══", refused);

            var reset = Run(Phone.NewDataDir(), "Skip\nLog in\ntype 1 joesmith1\ntype 2 Password1\ntap 4\nLogin\ntype 3 123456\nVerify\n"
                + "Forgot your security answers\ntype 2 Smith\ntype 3 12345\ntype 4 01/15/1980\ntype 5 1234\nSave\n");
            Assert.Contains("══ ResetSecurityNextStepsPage ══", reset);
        }

        // A login ID the bank does not know opens ID recovery (a web page); its page sending the user
        // back to log in leaves for the login page, where the right ID goes on to the one-time code.
        [Fact]
        public void UnknownLoginIdGoesThroughIdRecovery()
        {
            var screen = Run(Phone.NewDataDir(), "Skip\nLog in\ntype 1 joe\ntype 2 Password1\ntap 4\nLogin\n"
                + "web http://127.0.0.1:5080/content/id-recovery/done?destination=login\ntype 1 joesmith1\ntype 2 Password1\nLogin\n");

            Assert.Contains("══ IdRecoveryPage ══", screen);
            Assert.Contains("══ LoginPage ══", screen.Substring(screen.IndexOf("> web", StringComparison.Ordinal)));
            Assert.Contains("══ VerifyOtpPage ══", screen.Substring(screen.LastIndexOf("> Login", StringComparison.Ordinal)));
        }

        // The sign-up web page (personal details) ends on an address with the new account's token, whose
        // login walks the first-time steps: security questions (two answers are refused, three taken), the bank
        // secrecy questions with the income source and a non-citizen's country and passport, biometrics turned down and
        // the device trusted, to the dashboard. For an ID that already exists the page hands on a partner sign-in, which
        // goes straight to the dashboard.
        [Fact]
        public void SignupWalksFirstTimeSteps()
        {
            var screen = Run(Phone.NewDataDir(), "Skip\nSign up\nweb http://127.0.0.1:5080/join/done?token=prospect-1&deviceToken=device-1\n"
                + "tap 2\ntap 5\ntype 3 blue\ntype 6 Rex\nContinue\nOK\ntap 8\ntype 9 Austin\nContinue\n"
                + "type 1 Not Employed\ntype 2 Pension\ntap 4\ntype 5 Canada\ntype 6 AB123456\nContinue\nDismiss\nContinue\n");

            Assert.Contains("Minimum validation message", screen);
            Assert.Contains("══ BankSecrecyActPage ══", screen);
            Assert.Contains("══ TrustDevicePage ══", screen);
            Assert.Contains("Tabs:", screen.Substring(screen.LastIndexOf("> Continue", StringComparison.Ordinal)));

            var claims = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("{\"sub\":\"joesmith1\",\"exp\":4102444800}")).TrimEnd('=');
            var ssoToken = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("{\"access_token\":\"e30." + claims + ".x\",\"user_id\":\"joesmith1\"}"));
            var existing = Run(Phone.NewDataDir(), "Skip\nSign up\nweb http://127.0.0.1:5080/join/done?ssotoken=" + Uri.EscapeDataString(ssoToken) + "&deviceToken=device-1\n");
            Assert.Contains("══ PushNotificationPromptPage ══", existing.Substring(existing.LastIndexOf("> web", StringComparison.Ordinal)));
        }
    }
}
