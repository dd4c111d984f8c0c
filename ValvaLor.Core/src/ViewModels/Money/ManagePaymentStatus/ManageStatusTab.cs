/*
 * Gives the payment status tabs fixed values, Completed 0 and Scheduled 1, so an int index such as
 * 1 casts back to Scheduled.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Shared.Contracts.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using MvvmCross.Logging;
using ValvaLor.Shared.Contracts.Data;
using Xamarin.Forms;
using ValvaLor.Shared.Contracts;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    public enum ManageStatusTab
    {
        Completed = 0,
        Scheduled = 1
    }
}
