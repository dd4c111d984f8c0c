/*
 * Lists message statuses: none, active, account overdrawn, inactive, information and warning, with
 * None as the default value 0.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Transactions;

namespace ValvaLor.Core.Models.Transactions
{
    public enum MessageStatus
    {
        None,
        Active,
        AccountOverdrawn,
        Inactive,
        Information,
        Warning
    }
}
