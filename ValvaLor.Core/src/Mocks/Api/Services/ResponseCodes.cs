using static ValvaLor.Core.Helpers.ApiMessageCodes;

namespace ValvaLor.Core.Mocks.Api.Services
{
    /// <summary>
    /// The codes the mock friend requests answer with; the invite reads 70001 as "the link is in Params".
    /// </summary>
    public enum ErrorCode
    {
        Success = 0,
        VerificationLinkCreated = (int)MoneyMessageCode.PendingRequestFound,
    }

    /// <summary>
    /// The codes the mock user service answers with, as the security questions and contact info screens read them.
    /// </summary>
    public enum ResponseCode
    {
        UserSecurityQuestionsAlreadyCreated = (int)AuthorizationMessageCode.UserSecurityQuestionsAlreadyCreated,
        PersonEmailPhoneUpdatedSuccess = 30020,
        PersonAddressUpdatedSuccessfully = 30021,
    }
}
