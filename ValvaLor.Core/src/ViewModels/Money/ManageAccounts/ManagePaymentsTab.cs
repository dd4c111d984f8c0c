/*
 * Gives the two payments tabs explicit values 0 and 1, so a stored or passed index maps back to
 * Payees or ExternalAccounts.
 */
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Api.Models;
using ValvaLor.Shared.Contracts;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public enum ManagePaymentsTab
    {
        Payees = 0,
        ExternalAccounts = 1
    }
}
