/*
 * Lists the kinds of external account; Checking is zero, so an unset value reads as Checking.
 */
using ValvaLor.Core.ViewModels.Shared;
using Xamarin.Forms;
using MvvmCross.Navigation;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Logging;
using ValvaLor.Shared.Contracts;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Services;
using ValvaLor.Api.Models;
using Newtonsoft.Json;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public enum ExternalAccountType
    {
        Checking,
        Spending,
        Savings,
        CorporateCard
    }
}
