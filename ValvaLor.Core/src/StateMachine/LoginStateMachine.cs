/*
 * Defines the login flow as a table of states and triggers. The constructor pairs each accepted
 * trigger, per source state, with the state it leads to, and passes the initial LoginData to the
 * generic base class. Start puts the machine back in Unauthenticated before running the base
 * start, so every run begins from the same state. BioCheck turns a biometric availability result
 * into one of two triggers. Two public properties hold a pending post-login navigation target, and
 * ClearPostLoginNavigation resets both together.
 */
using ValvaLor.Core.Framework;
using System;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.StateMachine
{
    public class LoginStateMachine : StateMachine<LoginState, LoginTrigger, LoginData>, ILoginStateMachine
    {
        /// <summary>
        /// Navigation target kept for after login. It is read together with
        /// HandlePostLoginNavigation and is nulled by ClearPostLoginNavigation.
        /// </summary>
        public NavigationDataHelper PostLoginNavigation { get; set; }
        /// <summary>
        /// Starts false, so no post-login navigation is handled until a caller sets it.
        /// </summary>
        public bool HandlePostLoginNavigation { get; set; } = false;

        /// <summary>
        /// Each OnState block lists the triggers accepted in one state and where each leads.
        /// Several entries lead back to the same state, such as Logout from Welcome or TurnBioOn
        /// from Authenticated, so the trigger is accepted without a state change.
        /// </summary>
        public LoginStateMachine(LoginData initialData) :base(initialData)
        {
            // From the starting state, StartLogin goes to LoginStart. Login skips that step and
            // goes straight to LoggingIn.
            OnState(LoginState.Unauthenticated)
                .On(LoginTrigger.SessionExpired, LoginState.Unauthenticated)
                .On(LoginTrigger.StartLogin, LoginState.LoginStart)
                .On(LoginTrigger.Login, LoginState.LoggingIn)
                .On(LoginTrigger.ValidateBioTrustedDevice, LoginState.Welcome);

            // SessionExpired keeps the machine in LoginFailed, while Logout leads to Welcome
            // rather than back to Unauthenticated.
            OnState(LoginState.LoginFailed)
                .On(LoginTrigger.SessionExpired, LoginState.LoginFailed)
                .On(LoginTrigger.Login, LoginState.LoggingIn)
                .On(LoginTrigger.Logout, LoginState.Welcome);

            OnState(LoginState.LoginStart)
                .On(LoginTrigger.Welcome, LoginState.Welcome)
                .On(LoginTrigger.ValidateBioTrustedDevice, LoginState.Welcome)
                .On(LoginTrigger.Login, LoginState.LoggingIn);

            // Here StartLogin goes directly to LoggingIn, unlike in Unauthenticated. Only
            // TrustedDeviceValid leaves Welcome for the validation-success state; the invalid and
            // not-required results stay in Welcome.
            OnState(LoginState.Welcome)
                .On(LoginTrigger.Logout, LoginState.Welcome)
                .On(LoginTrigger.AppResume, LoginState.Welcome)
                .On(LoginTrigger.Foregrounded, LoginState.Welcome)
                .On(LoginTrigger.Login, LoginState.LoggingIn)
                .On(LoginTrigger.ValidateBioTrustedDevice, LoginState.Welcome)
                .On(LoginTrigger.TrustedDeviceValid, LoginState.BioTrustedDeviceValidationSuccess)
                .On(LoginTrigger.TrustedDeviceInvalid, LoginState.Welcome)
                .On(LoginTrigger.TrustedDeviceValidationNotRequired, LoginState.Welcome)
                .On(LoginTrigger.StartLogin, LoginState.LoggingIn);

            OnState(LoginState.BioTrustedDeviceValidationSuccess)
                .On(LoginTrigger.Foregrounded, LoginState.Welcome)
                .On(LoginTrigger.Login, LoginState.LoggingIn)
                .On(LoginTrigger.Logout, LoginState.Welcome)
                .On(LoginTrigger.ValidateBioTrustedDevice, LoginState.Welcome);

            // The three trusted-device results are accepted during LoggingIn without leaving it.
            // Only the listed outcome triggers move the login forward or back.
            OnState(LoginState.LoggingIn)
                .On(LoginTrigger.LoginFailed, LoginState.LoginFailed)
                .On(LoginTrigger.LoginCancelled, LoginState.Welcome)
                .On(LoginTrigger.LoginSuccess, LoginState.LoginSuccess)
                .On(LoginTrigger.DeviceRegisterFailed, LoginState.DeviceRegisterFailed)
                .On(LoginTrigger.SignupPending, LoginState.SignupStillProcessing)
                .On(LoginTrigger.TrustedDeviceValid, LoginState.LoggingIn)
                .On(LoginTrigger.TrustedDeviceInvalid, LoginState.LoggingIn)
                .On(LoginTrigger.TrustedDeviceValidationNotRequired, LoginState.LoggingIn);

            // StartLogin is the only way out of the pending-signup state.
            OnState(LoginState.SignupStillProcessing)
                .On(LoginTrigger.StartLogin, LoginState.LoginStart);

            OnState(LoginState.DeviceRegisterFailed)
                .On(LoginTrigger.StartLogin, LoginState.LoginStart)
                .On(LoginTrigger.LoginFailed, LoginState.LoginFailed);

            // After a successful login, the trigger decides the next step: security questions,
            // bank secrecy, OTP, the biometric check, or straight to Authenticated through
            // PreAuthenticated.
            OnState(LoginState.LoginSuccess)
                .On(LoginTrigger.AskSecurityQuestions, LoginState.SecurityQuestions)
                .On(LoginTrigger.QAReset, LoginState.SecurityQuestions)
                .On(LoginTrigger.AskBSAQuestions, LoginState.BankSecrecy)
                .On(LoginTrigger.VerifyOtp, LoginState.VerifyingOtp)
                .On(LoginTrigger.BioCheck, LoginState.BioCheck)
                .On(LoginTrigger.PreAuthenticated, LoginState.Authenticated);

            // Failure, cancel and Logout all return to LoginStart, while AuthenticatingExpired
            // returns to Welcome.
            OnState(LoginState.VerifyingOtp)
                .On(LoginTrigger.VerifyOtpCancel, LoginState.LoginStart)
                .On(LoginTrigger.VerifyOtpFailed, LoginState.LoginStart)
                .On(LoginTrigger.FirstTime, LoginState.AlmostThere)
                .On(LoginTrigger.Authenticated, LoginState.Authenticated)
                .On(LoginTrigger.AuthenticatingExpired, LoginState.Welcome)
                .On(LoginTrigger.VerifyOtpSuccess, LoginState.WaitingSecurityAnswer)
                .On(LoginTrigger.Logout, LoginState.LoginStart);

            // SecurityAnswerSuccessTrusted goes straight to Authenticated. Plain
            // SecurityAnswerSuccess goes through BioCheck first.
            OnState(LoginState.WaitingSecurityAnswer)
                .On(LoginTrigger.SecurityAnswerFailed, LoginState.LoginStart)
                .On(LoginTrigger.SecurityAnswerCancel, LoginState.LoginStart)
                .On(LoginTrigger.SecurityAnswerSuccessTrusted, LoginState.Authenticated)
                .On(LoginTrigger.FirstTime, LoginState.AlmostThere)
                .On(LoginTrigger.Authenticated, LoginState.Authenticated)
                .On(LoginTrigger.QAReset, LoginState.SecurityQuestions)
                .On(LoginTrigger.SecurityAnswerSuccess, LoginState.BioCheck)
                .On(LoginTrigger.AuthenticatingExpired, LoginState.Welcome)
                .On(LoginTrigger.AskBSAQuestions, LoginState.BankSecrecy);

            // These are the two triggers the BioCheck method fires.
            OnState(LoginState.BioCheck)
                .On(LoginTrigger.AskTrust, LoginState.TrustingDevice)
                .On(LoginTrigger.AttemptBio, LoginState.EnableBiometrics);

            // Declining biometrics (NoBio) falls back to the device-trust step rather than ending
            // the flow.
            OnState(LoginState.EnableBiometrics)
                .On(LoginTrigger.EnableBio, LoginState.Authenticated)
                .On(LoginTrigger.NoBio, LoginState.TrustingDevice);

            // In this state, AttemptBio leads to BankSecrecy, not to EnableBiometrics as it does
            // from BioCheck.
            OnState(LoginState.AlmostThere)
                .On(LoginTrigger.AskSecurityQuestions, LoginState.SecurityQuestions)
                .On(LoginTrigger.BioCheck, LoginState.BioCheck)
                .On(LoginTrigger.AttemptBio, LoginState.BankSecrecy);

            OnState(LoginState.BankSecrecy)
                .On(LoginTrigger.BioCheck, LoginState.BioCheck)
                .On(LoginTrigger.ReadyForAuth, LoginState.Authenticated)
                .On(LoginTrigger.Authenticated, LoginState.Authenticated);

            OnState(LoginState.SecurityQuestions)
                .On(LoginTrigger.AskBSAQuestions, LoginState.BankSecrecy)
                .On(LoginTrigger.Authenticated, LoginState.Authenticated);


            // Both answers end in Authenticated, so the choice does not change the resulting
            // state.
            OnState(LoginState.TrustingDevice)
                .On(LoginTrigger.NoTrust, LoginState.Authenticated)
                .On(LoginTrigger.Trust, LoginState.Authenticated);

            // TurnBioOn and TurnBioOff keep the machine in Authenticated. Logout and
            // SessionExpired both return to LoginStart.
            OnState(LoginState.Authenticated)
                .On(LoginTrigger.Logout, LoginState.LoginStart)
                .On(LoginTrigger.SessionExpired, LoginState.LoginStart)
                .On(LoginTrigger.Lock, LoginState.Locked)
                .On(LoginTrigger.TurnBioOn, LoginState.Authenticated)
                .On(LoginTrigger.TurnBioOff, LoginState.Authenticated);

            // Unlock returns to Authenticated. ForceLogout goes to Welcome, while SessionExpired
            // goes to LoginStart.
            OnState(LoginState.Locked)
                .On(LoginTrigger.Unlock, LoginState.Authenticated)
                .On(LoginTrigger.ForceLogout, LoginState.Welcome)
                .On(LoginTrigger.SessionExpired, LoginState.LoginStart);
        }

        public override async System.Threading.Tasks.Task Start()
        {
            // The state is set before the base start logic runs, whatever state the machine held
            // before.
            await ChangeState(LoginState.Unauthenticated);
            await base.Start();
        }

        /// <summary>
        /// For example, BioState.Available fires AttemptBio, which from BioCheck leads to
        /// EnableBiometrics. Any other value fires AskTrust, which leads to TrustingDevice. Both
        /// pass a callback that returns data.IsFirstTime(firstTimeUIEnabled) as a completed task,
        /// along with this method's name.
        /// </summary>
        public void BioCheck(BioState bioState, bool firstTimeUIEnabled = false)
        {
            if (bioState == BioState.Available)
                Trigger(LoginTrigger.AttemptBio, data => System.Threading.Tasks.Task.FromResult(data.IsFirstTime(firstTimeUIEnabled)),
                    nameof(BioCheck));
            else
                Trigger(LoginTrigger.AskTrust, data => System.Threading.Tasks.Task.FromResult(data.IsFirstTime(firstTimeUIEnabled)),
                    nameof(BioCheck));
        }

        /// <summary>
        /// Resets the flag and the target together so that a stale target is not kept once handling
        /// is turned off.
        /// </summary>
        public void ClearPostLoginNavigation()
        {
            HandlePostLoginNavigation = false;
            PostLoginNavigation = null;
        }

    }
}
