/*
 * Lets callers save a direct deposit session through IClickSwitchService: UpdateSession builds a
 * new DirectDepositRequestModel from the session data and awaits the service's
 * UpdateDirectDepositSession with it.
 */
using System.Threading.Tasks;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;

namespace ValvaLor.Core.Services
{
    public class ClickSwitchUpdateSessionManager
    {
        private readonly IClickSwitchService _clickSwitchService;

        public ClickSwitchUpdateSessionManager(IClickSwitchService clickSwitchService)
        {
            _clickSwitchService = clickSwitchService;
        }

        /// <summary>
        /// Sends only the accounts, step, switch id and depositor of the session.
        /// </summary>
        public async Task UpdateSession(IDirectDepositData sessionInfo)
        {

            // A null sessionInfo throws a NullReferenceException here, before the service is
            // called; members of sessionInfo other than these four are not sent.
            DirectDepositRequestModel updateSessionRequest = new DirectDepositRequestModel
            {
                DepositAccounts = sessionInfo.DepositAccounts,
                DirectDepositStepId = sessionInfo.DirectDepositStepId,
                DirectDepositSwitchId = sessionInfo.DirectDepositSwitchId,
                Depositor = sessionInfo.Depositor
            };

            // No value comes back, so any failure reaches the caller only as an exception from
            // this await.
            await _clickSwitchService.UpdateDirectDepositSession(updateSessionRequest);
        }
    }
}
