/*
 * Drives direct deposit switching through IClickSwitchEndpoint: creating, fetching, listing,
 * submitting, updating and deleting deposit switches, looking up depositors by name, reading
 * customer status and printing a switch document. The constructor builds one HubClient, and every
 * method sends one call through its ResilientExecute with the caller's cancellation token. Most
 * methods return the endpoint's response as is. Print alone inspects the raw HTTP status and reads
 * the body into a PrintDirectDepositResponse.
 */
using System.Net;
using ValvaLor.Api.Endpoints;
using ValvaLor.Api.Interfaces.Configuration;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests.ClickSwitch;
using ValvaLor.Api.Responses;
using System.Threading;
using System.Threading.Tasks;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Responses.ClickSwitch;

namespace ValvaLor.Api.Services
{
    public class ClickSwitchService : IClickSwitchService
    {
        /// <summary>
        /// Shared by every method and never reassigned. The service keeps no record of switches, so
        /// later calls such as SubmitSwitch, UpdateSwitch or Print take the switch id as an
        /// argument.
        /// </summary>
        private readonly HubClient<IClickSwitchEndpoint> _client;

        public ClickSwitchService(IHttpConfig config, IHttpLogging logging)
        {
            _client = new HubClient<IClickSwitchEndpoint>(config, logging);
        }

        public async Task<DirectDepositResponse> CreateDirectDeposit(CreateDepositRequest request, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response =  await _client.ResilientExecute(async ct => await endpoint.CreateDirectDeposit(request, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase<TargetItem>> FindDepositorByName(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // The name is forwarded as given, with no trimming or empty check done here.
            var response =  await _client.ResilientExecute(async ct => await endpoint.FindDepositorByName(name, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<DirectDepositResponse> GetDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response =  await _client.ResilientExecute(async ct => await endpoint.GetDirectDepositById(directDepositSwitchId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase> DeleteDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response =  await _client.ResilientExecute(async ct => await endpoint.DeleteDirectDepositById(directDepositSwitchId, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<ResponseBase<DirectDeposit>> GetDirectDeposits(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response =  await _client.ResilientExecute(async ct => await endpoint.GetDirectDeposits(ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<CustomerStatusResponse>  GetStatus(CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response =  await _client.ResilientExecute(async ct => await endpoint.GetStatus(ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<DirectDepositResponse> SubmitSwitch(long directDepositSwitchId, DirectDeposit directDeposit,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // SubmitSwitch and UpdateSwitch send the same pair, a switch id and a DirectDeposit
            // body, and differ only in the endpoint method they call.
            var response =  await _client.ResilientExecute(async ct => await endpoint.SubmitSwitch(directDepositSwitchId, directDeposit, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<DirectDepositResponse> UpdateSwitch(long directDepositSwitchId, DirectDeposit directDeposit,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            var response = await _client.ResilientExecute(async ct => await endpoint.UpdateSwitch(directDepositSwitchId, directDeposit, ct), cancellationToken).ConfigureAwait(false);

            return response;
        }

        public async Task<PrintDirectDepositResponse> Print(long directDepositSwitchId, long directDepositDocumentId,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            var endpoint = _client.GetEndpoint();
            // Unlike the other methods, this delegate builds the response itself from the raw HTTP
            // reply. The value ResilientExecute returns is therefore this locally made
            // PrintDirectDepositResponse.
            var response =  await _client.ResilientExecute(async ct =>
            {
                var d = await endpoint.Print(directDepositSwitchId, directDepositDocumentId, ct);

                // Only exactly 200 counts as success; any other code, including other 2xx codes
                // such as 204, takes this branch. For example, a 404 yields a response whose
                // StatusCode is NotFound and whose Data is left unset.
                if (d.StatusCode != HttpStatusCode.OK)
                {
                    return new PrintDirectDepositResponse {StatusCode = d.StatusCode};
                }
                else
                {
                    return new PrintDirectDepositResponse
                           {
                               StatusCode = d.StatusCode,
                               Data = await d.Content.ReadAsByteArrayAsync()
                           };
                }
            }, cancellationToken).ConfigureAwait(false);

            return response;
        }
    }
}
