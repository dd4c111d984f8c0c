/*
 * Defines the login flow's triggers as one enum whose implicit integer values count up from zero
 * in declaration order.
 */
namespace ValvaLor.Core.StateMachine
{
    /// <summary>
    /// Triggers fed to the login state machine; the lower group is named after states, and
    /// reordering members changes their integer values.
    /// </summary>
    public enum LoginTrigger
    {
        // flow
        StartLogin,
        Login,
        Welcome,

        LoginFailed,
        LoginCancelled,

        VerifyOtpCancel,
        VerifyOtpFailed,
        VerifyOtpSuccess,

        SecurityAnswerFailed,
        SecurityAnswerCancel,
        SecurityAnswerSuccess,

        SecurityAnswerSuccessTrusted,

        SessionExpired,
        AuthenticatingExpired,

        NoTrust,
        Trust,

        Logout,
        ForceLogout,

        Lock,
        Unlock,

        PreAuthenticated,

        LoginSuccess,
        QAReset,
        SignupPending,

        // states
        AskTrust,
        /// <summary>
        /// Values carry on from the flow group without a restart: AskTrust is 24, so AttemptBio is
        /// 25.
        /// </summary>
        AttemptBio,
        FirstTime,
        Authenticated,
        ReadyForAuth,
        AskSecurityQuestions,
        AskBSAQuestions,
        BioCheck,
        VerifyOtp,
        DeviceRegisterFailed,

        Foregrounded,

        TurnBioOn,
        TurnBioOff,
        EnableBio,
        NoBio,

        ValidateBioTrustedDevice,
        TrustedDeviceValid,
        TrustedDeviceInvalid,
        TrustedDeviceValidationNotRequired,

        AppResume,

        /// <summary>
        /// Inserting a member here shifts every later value by one, so LockedOut would move from 45
        /// to 46.
        /// </summary>
        PartnerLogin,

        LockedOut,
        PasswordChanged,
        GoToChangePassword,
        /// <summary>
        /// GoBack is the last member, at 48, which makes 49 members in all.
        /// </summary>
        GoBack
    };
}
