/*
 * Refit interface for direct-deposit switching under the clickswitchv3 routes. It checks customer
 * status, finds a depositor by name, and creates, lists, reads, updates, submits, deletes and
 * prints deposit switches. Every call takes the content type and authorization headers from the
 * interface attribute. {directDepositSwitchId} and {directDepositDocumentId} are filled from the
 * parameters aliased to those names.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Requests.ClickSwitch;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Responses.ClickSwitch;
using Refit;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Endpoints
{
    [Headers(HeaderConsts.ContentType, HeaderConsts.Authorization)]
    internal interface IClickSwitchEndpoint : IEndpointBase
    {
        [Get("/v2/clickswitchv3/directdeposit/customer/status")]
        Task<CustomerStatusResponse> GetStatus(CancellationToken cancellationToken);

        /// <summary>
        /// depositorName is not in the route, so Refit sends it as the depositorName query
        /// parameter.
        /// </summary>
        [Get("/v2/clickswitchv3/directdeposit/depositor/finddepositor")]
        Task<ResponseBase<TargetItem>> FindDepositorByName([AliasAs("depositorName")] string depositorName, CancellationToken cancellationToken);

        [Post("/v2/clickswitchv3/directdeposit/deposits")]
        Task<DirectDepositResponse> CreateDirectDeposit(CreateDepositRequest request, CancellationToken cancellationToken);

        [Get("/v2/clickswitchv3/directdeposit/deposits")]
        Task<ResponseBase<DirectDeposit>> GetDirectDeposits(CancellationToken cancellationToken);

        [Get("/v2/clickswitchv3/directdeposit/deposits/{directDepositSwitchId}")]
        Task<DirectDepositResponse> GetDirectDepositById([AliasAs("directDepositSwitchId")] long directDepositSwitchId, CancellationToken cancellationToken);

        [Delete("/v2/clickswitchv3/directdeposit/deposits/{directDepositSwitchId}")]
        Task<ResponseBase> DeleteDirectDepositById([AliasAs("directDepositSwitchId")] long directDepositSwitchId, CancellationToken cancellationToken);

        /// <summary>
        /// UpdateSwitch and SubmitSwitch use the same route and the same DirectDeposit body; only
        /// the verb, PUT or POST, tells them apart.
        /// </summary>
        [Put("/v2/clickswitchv3/directdeposit/deposits/{directDepositSwitchId}")]
        Task<DirectDepositResponse> UpdateSwitch([AliasAs("directDepositSwitchId")] long directDepositSwitchId, [Body]DirectDeposit directDeposit, CancellationToken cancellationToken);

        [Post("/v2/clickswitchv3/directdeposit/deposits/{directDepositSwitchId}")]
        Task<DirectDepositResponse> SubmitSwitch([AliasAs("directDepositSwitchId")] long directDepositSwitchId, [Body]DirectDeposit directDeposit, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the raw HttpResponseMessage instead of a deserialized model, so the caller reads
        /// the document content itself and disposes the response.
        /// </summary>
        [Get("/v2/clickswitchv3/directdeposit/deposits/{directDepositSwitchId}/documents/{directDepositDocumentId}")]
        Task<HttpResponseMessage> Print([AliasAs("directDepositSwitchId")]long directDepositSwitchId, [AliasAs("directDepositDocumentId")] long directDepositDocumentId, CancellationToken cancellationToken);
    }
}
