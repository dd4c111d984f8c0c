/*
 * Gives the disclaimer screen an empty capture id, null base dependencies and a command that asks
 * the navigation service to close it.
 */
using System.Diagnostics.Contracts;
using ValvaLor.Core.Models;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.Money.MoveMoney
{
    /// <summary>
    /// Static disclaimer screen whose only action is closing itself.
    /// </summary>
    public class MoveMoneyDisclaimerViewModel : BaseViewModel
    {
        /// <summary>
        /// Each read of this property builds a new command object.
        /// </summary>
        public IMvxAsyncCommand CloseCommand => new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close();
        });

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// All four base dependencies are passed as null.
        /// </summary>
        public MoveMoneyDisclaimerViewModel() : base(null, null, null, null, false)
        {
        }
    }
}
