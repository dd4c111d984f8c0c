using static ValvaLor.Core.Helpers.ApiMessageCodes;

namespace ValvaLor.Core.ViewModels.Login
{
    /// <summary>
    /// Reply codes of the one-time code calls that send the login on, as the server's
    /// authorization codes: the security question is presented, the answers are reset, a new code
    /// was sent, or the code did not verify.
    /// </summary>
    public enum LoginResponseDestination
    {
        AnswerQuestions = (int)AuthorizationMessageCode.QaInitialPresentation,
        AnswerQuestions_SessionTimeout_QaReset = (int)AuthorizationMessageCode.QaReset,
        OTPRESEND = (int)AuthorizationMessageCode.VerificationSent,
        Login_FallthroughError = (int)AuthorizationMessageCode.OtpClash
    }

    /// <summary>
    /// Reply codes of a verified one-time code: a first login goes to the almost-there screen
    /// (its security question, bank secrecy or trust device step), and the fingerprint login is
    /// ready or its device is to be trusted again.
    /// </summary>
    public enum OtpResponseDestination
    {
        ALMOSTTHERE_APPLICATION_WITH = (int)AuthorizationMessageCode.FtSecurityQuestions,
        ALMOSTTHERE_APPLICATION_WITHOUT = (int)AuthorizationMessageCode.FtBSAQuestions,
        ALMOSTTHERE_APPLICTATION_FUNDSONLY = (int)AuthorizationMessageCode.FtTrustDevice,
        FINGERPRINT_SUCCESS = (int)AuthorizationMessageCode.ReadyForAuth,
        FINGERPRINT_NOTLINKED = (int)AuthorizationMessageCode.TrustDevice
    }
}
