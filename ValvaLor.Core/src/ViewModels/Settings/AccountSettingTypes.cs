/*
 * Lists the kinds of account setting, from Debit through Balance. Values run 0 to 6 in declared
 * order, so Debit is the default.
 */
using ValvaLor.Api.Models;
using ValvaLor.Shared.Contracts;
using ValvaLor.Shared.Contracts.Data;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Navigation;
using FFImageLoading.Forms;
using ValvaLor.Core.ViewModels.Shared;
using Xamarin.Forms;
using ValvaLor.Shared.Contracts.Services;

namespace ValvaLor.Core.ViewModels.Settings
{
    public enum AccountSettingTypes
    {
        Debit,
        Check,
        ATM,
        Deposit,
        Transfer,
        Payment,
        Balance
    }
}
