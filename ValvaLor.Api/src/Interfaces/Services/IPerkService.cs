/*
 * Declares the perk calls: profile URL, perk state and current perk, id data, qualification,
 * qualifier and initial prompt updates, cached profile invalidation, partner eligibility by
 * msisdn, passcode send and verify, and partner options.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IPerkService : IServiceBase
    {
        Task<ResponseBase> GetCobaltProfileURL(CancellationToken cancellationToken = default);

        Task<PersonPerkStateResponse> GetPersonPerkState(CancellationToken cancellationToken = default);

        Task<PersonPerkResponse> GetCurrentPersonPerk(CancellationToken cancellationToken = default);

        Task<GetIdDataResponse> GetIdData(CancellationToken cancellationToken = default);

        Task<PersonPerkQualificationResponse> GetQualificationResponse(CancellationToken cancellationToken = default);

        Task<ResponseBase> SetQualifier(PersonPerkQualifierRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> SetInitialPrompt(PersonPerkInitialPromptRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase> InvalidateCachedProfile(CancellationToken cancellationToken = default);
        
        Task<PartnerPerkEligibilityResponse> GetPerkEligibility(string msisdn, CancellationToken cancellationToken = default);
        
        /// <summary>
        /// Takes no method argument, unlike IUserService.SendOtpCode, and VerifyOtpCode below takes
        /// only the code.
        /// </summary>
        Task<ResponseBase> SendOtpCode(CancellationToken cancellationToken = default);
        
        Task<ResponseBase> VerifyOtpCode(string otpCode, CancellationToken cancellationToken = default);
        
        Task<PartnerOptionsResponse> GetPartnerOptions(CancellationToken cancellationToken = default);

        /// <summary>
        /// The only synchronous member: a get-only bool that callers read without awaiting.
        /// </summary>
        bool IsSignupBonusAvailable { get; }
    }
}
