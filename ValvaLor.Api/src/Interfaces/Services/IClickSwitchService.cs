/*
 * Declares the direct deposit switch calls: customer status, finding a depositor by name, and
 * creating, listing, reading, updating, submitting, deleting and printing switches. Switches are
 * addressed by a long directDepositSwitchId, and unlike ICardService this interface does not
 * extend IServiceBase.
 */
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Requests.ClickSwitch;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Responses.ClickSwitch;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Api.Interfaces.Services
{
    public interface IClickSwitchService
    {
        Task<CustomerStatusResponse> GetStatus(CancellationToken cancellationToken = default);

        Task<ResponseBase<TargetItem>> FindDepositorByName(string name, CancellationToken cancellationToken = default);

        Task<DirectDepositResponse> CreateDirectDeposit(CreateDepositRequest request, CancellationToken cancellationToken = default);

        Task<ResponseBase<DirectDeposit>> GetDirectDeposits(CancellationToken cancellationToken = default);

        Task<DirectDepositResponse> GetDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default);

        Task<ResponseBase> DeleteDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default);

        Task<DirectDepositResponse> UpdateSwitch(long directDepositSwitchId, DirectDeposit directDeposit, CancellationToken cancellationToken = default);

        /// <summary>
        /// Has the same signature as UpdateSwitch: both take the switch id plus a whole
        /// DirectDeposit, so the caller supplies the full object on submit as well.
        /// </summary>
        Task<DirectDepositResponse> SubmitSwitch(long directDepositSwitchId, DirectDeposit directDeposit, CancellationToken cancellationToken = default);

        /// <summary>
        /// Needs both the switch id and a separate document id.
        /// </summary>
        Task<PrintDirectDepositResponse> Print(long directDepositSwitchId, long directDepositDocumentId, CancellationToken cancellationToken = default);
    }
}
