/*
 * Declares the fields for saving a direct deposit. Its members match the session update request
 * one for one, so the same values can fill either.
 */
using ValvaLor.Api.Models.ClickSwitch;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Models.ClickSwitch;

namespace ValvaLor.Shared.Contracts.Api.Requests
{
    /// <summary>
    /// What DirectDepositRequestModel holds, as the screens read it.
    /// </summary>
    public interface ISaveDirectDepositRequest
    {
        int DirectDepositSwitchId { get; set; }
        int DirectDepositStepId { get; set; }
        IEnumerable<DepositAccount> DepositAccounts { get; set; }
        Depositor Depositor { get; set; }
        int PersonId { get; set; }
        bool IsMock { get; set; }
        string TimeStamp { get; set; }
        string AppKey { get; set; }
        bool Success { get; set; }
        IEnumerable<ErrorInfo> ErrorList { get; set; }
    }
}
