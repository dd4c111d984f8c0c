/*
 * Wraps the deposit-switch service so the app can look up depositors, then create, update, submit,
 * print and delete switches, and fetch the customer's switch status. Service calls are wrapped in
 * the inherited ValvaLorAPIService. GetStatus keeps the first successful status response in
 * _customerStatus, and Reset clears it. SetDepositAccountInternalTypes fetches fresh accounts
 * through the account model. It copies each checking account's Type onto the matching deposit
 * accounts of a switch, matched by account number, and reports failures through the log service.
 */
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Requests.ClickSwitch;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Responses.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// Model layer for deposit switching. Every call goes through ValvaLorAPIService, and the
    /// customer status is cached until Reset.
    /// </summary>
    public class ClickSwitchModel : BaseModel, IClickSwitchModel
    {
        #region Private Variables
        private readonly IClickSwitchService _clickSwitchService;
        private readonly IAccountModel _accountModel;
        private readonly ILogService _logService;
        /// <summary>
        /// Holds the first status response that came back with OK; null means it has not been
        /// fetched yet or Reset has run.
        /// </summary>
        private CustomerStatusResponse _customerStatus;
        #endregion

        #region Constructor
        public ClickSwitchModel(IMvxNavigationService navigationService
            , IMvxLog mvxLog
            , IAccountModel accountModel
            , IClickSwitchService clickSwitchService
            , ILogService logService
            , Config config
        )
            : base(mvxLog, navigationService, config)
        {
            _clickSwitchService = clickSwitchService;
            _accountModel = accountModel;
            _logService = logService;
        }

        public override void Reset()
        {
            // Dropping the stored status makes the next GetStatus call go to the service again.
            _customerStatus = null;

            base.Reset();
        }

        #endregion

        #region API
        public async Task<bool> SetDepositAccountInternalTypes(DirectDeposit directDeposit, string captureId)
        {
            // A null directDeposit, or one with no deposit accounts, returns false before any
            // accounts are fetched.
            if ((directDeposit?.DepositAccounts.Count() ?? 0) == 0)
                return false;

            // Some requests do not return the AccountType field required to be sent with updates
            AccountsResponse accountsResponse = await _accountModel.GetAccounts(isCached: false);
            // On any status other than OK, the generic error is shown with the captureId and the
            // ClickSwitch_SetAccountTypes tag. The method then returns false and leaves the
            // deposit accounts unchanged.
            if (accountsResponse.StatusCode != HttpStatusCode.OK)
            {
                await _logService.ShowError(this, captureId, accountsResponse,
                    ErrorType.ClickSwitch_SetAccountTypes, "Shared", "GenericAPIError");
                return false;
            }

            foreach(var depositAccount in directDeposit?.DepositAccounts)
            {
                // Only CheckingAccounts is searched. SingleOrDefault throws
                // InvalidOperationException if two checking accounts share the same number.
                var targetAccount = accountsResponse.CheckingAccounts.SingleOrDefault(a =>a.AccountNumber == depositAccount.AccountNumber);
                
                // A deposit account with no matching checking account keeps its current
                // InternalAccountType.
                if (targetAccount is null) continue;

                // This changes the caller's DirectDeposit in place, so the same object can then be
                // sent to UpdateSwitch or SubmitSwitch.
                depositAccount.InternalAccountType = targetAccount.Type;
            }

            // Returns true even when no deposit account matched.
            return true;
        }

        public async Task<CustomerStatusResponse> GetStatus(CancellationToken cancellationToken = default)
        {
            if (_customerStatus is null)
            {
                var result = await ValvaLorAPIService(async () => await _clickSwitchService.GetStatus(cancellationToken));
                // A result with Code -1, or with any status other than OK, is returned but not
                // stored, so the next call tries again. A null result also ends here, because its
                // StatusCode is null and does not equal OK.
                if (result?.Code == -1) return result;
                if (result?.StatusCode != HttpStatusCode.OK) return result;
                _customerStatus = result;
            }

            return _customerStatus;
        }

        /// <summary>
        /// This and the following methods pass their arguments and token through unchanged and
        /// store nothing.
        /// </summary>
        public Task<ResponseBase<TargetItem>> FindDepositorByName(string name, CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.FindDepositorByName(name, cancellationToken));

        public Task<DirectDepositResponse> CreateDirectDeposit(CreateDepositRequest request, CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.CreateDirectDeposit(request, cancellationToken));

        public Task<ResponseBase<DirectDeposit>> GetDirectDeposits(CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.GetDirectDeposits(cancellationToken));

        public Task<DirectDepositResponse> GetDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.GetDirectDepositById(directDepositSwitchId, cancellationToken));

        public Task<ResponseBase> DeleteDirectDepositById(long directDepositSwitchId, CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.DeleteDirectDepositById(directDepositSwitchId, cancellationToken));

        public Task<DirectDepositResponse> UpdateSwitch(long directDepositSwitchId, DirectDeposit directDeposit, CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.UpdateSwitch(directDepositSwitchId, directDeposit, cancellationToken));

        public Task<DirectDepositResponse> SubmitSwitch(long directDepositSwitchId, DirectDeposit directDeposit, CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.SubmitSwitch(directDepositSwitchId, directDeposit, cancellationToken));

        public Task<PrintDirectDepositResponse> Print(long directDepositSwitchId, long directDepositDocumentId, CancellationToken cancellationToken = default) => ValvaLorAPIService(async () => await _clickSwitchService.Print(directDepositSwitchId, directDepositDocumentId, cancellationToken));
        #endregion
    }
}
