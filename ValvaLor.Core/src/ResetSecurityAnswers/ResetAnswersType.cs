/*
 * Tells whether security answers are reset during login or during a PIN change.
 */
namespace ValvaLor.Core.ResetSecurityAnswers
{
    public enum ResetAnswersType
    {
        LoginFlow,
        ChangePinFlow
    }
}
