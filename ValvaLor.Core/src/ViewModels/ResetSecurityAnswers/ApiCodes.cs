using static ValvaLor.Core.Helpers.ApiMessageCodes;

namespace ValvaLor.Core.ViewModels.ResetSecurityAnswers
{
    /// <summary>
    /// Reply codes of the security answer reset, as the server's authorization codes: ready to
    /// sign in, bank secrecy questions next, the biometrics offer (first time, or after the device
    /// lost its trust), personal information that does not match, or a reset refused for good.
    /// </summary>
    public enum ApiCodes
    {
        Success = (int)AuthorizationMessageCode.ReadyForAuth,
        ResetSecurityQuestionsAskBSA = (int)AuthorizationMessageCode.FtBSAQuestions,
        ResetSecurityQuestionsFirstTimeBiometricPopup = (int)AuthorizationMessageCode.FtTrustDevice,
        ResetSecurityQuestionsFirstTimeBiometricPopupUnauthorized = (int)AuthorizationMessageCode.TrustDevice,
        LoginStopShort = (int)AuthorizationMessageCode.PersonInformationIncorrect,
        ResetSecurityQuestionsFailed = (int)AuthorizationMessageCode.PersonLocked
    }
}
