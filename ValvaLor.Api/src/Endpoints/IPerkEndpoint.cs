/*
 * Refit interface for the perks service. It reads qualification, state, current perk, partner
 * options, ID data and a profile URL, and writes qualifier and initial-prompt choices as request
 * bodies. It also clears the cached profile with a DELETE, checks eligibility by msisdn, and sends
 * and then verifies a one-time code. Every call sends the content-type and authorization header
 * constants and takes a cancellation token.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IPerkEndpoint : IEndpointBase
    {
        [Get("/v2/perks/qualification")]
        Task<PersonPerkQualificationResponse> GetQualificationResponse(CancellationToken cancellationToken);

        [Put("/v2/perks/qualifier")]
        Task<ResponseBase> SetQualifier([Body] PersonPerkQualifierRequest request, CancellationToken cancellationToken);

        [Put("/v2/perks/initialprompt")]
        Task<ResponseBase> SetInitialPrompt([Body] PersonPerkInitialPromptRequest request, CancellationToken cancellationToken);

        [Delete("/v2/perks/profile/cache")]
        Task<ResponseBase> InvalidateCachedProfile(CancellationToken cancellationToken);

        /// <summary>
        /// msisdn is placed in the query string of a GET.
        /// </summary>
        [Get("/v2/perks/eligibility?msisdn={msisdn}")]
        Task<PartnerPerkEligibilityResponse> GetPerkEligibility(string msisdn, CancellationToken cancellationToken);

        /// <summary>
        /// Takes nothing but the token, so no destination is chosen here; VerifyOtpCode submits the
        /// code afterwards in its query string.
        /// </summary>
        [Post("/v2/perks/otp/send")]
        Task<ResponseBase> SendOtpCode(CancellationToken cancellationToken);

        [Post("/v2/perks/otp/verify?otpCode={otpCode}")]
        Task<ResponseBase> VerifyOtpCode(string otpCode, CancellationToken cancellationToken);

        [Get("/v2/perks/partneroptions")]
        Task<PartnerOptionsResponse> GetPartnerOptions(CancellationToken cancellationToken);

        [Get("/v2/perks/profileurl")]
        Task<ResponseBase> GetCobaltProfileURL(CancellationToken cancellationToken);

        [Get("/v2/perks/iddata")]
        Task<GetIdDataResponse> GetIdData(CancellationToken cancellationToken);

        [Get("/v2/perks/state")]
        Task<PersonPerkStateResponse> GetPersonPerkState(CancellationToken cancellationToken);

        [Get("/v2/perks/current")]
        Task<PersonPerkResponse> GetCurrentPersonPerk(CancellationToken cancellationToken);
    }
}
