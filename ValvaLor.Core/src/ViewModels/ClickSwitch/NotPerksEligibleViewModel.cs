/*
 * A fixed screen with two actions: each logs a click under the directDeposit.enrView prefix, its
 * CaptureId, then goes back or opens OtherSetupOptionsViewModel.
 */
using System;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class NotPerksEligibleViewModel :
        BaseViewModel
    {
        public NotPerksEligibleViewModel() : base()
        {
        }

        protected override string CaptureId => "directDeposit.enrView";


        /// <summary>
        /// Logs the exit before delegating to the base back command; each read builds a new
        /// command.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.enrView.exit", eventType: FunctionalLoggingEventType.clicked);
            await base.BackCommand.ExecuteAsync();
        });

        public IMvxAsyncCommand ViewOtherCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.enrView.otherSetupOptions", eventType: FunctionalLoggingEventType.clicked);
            await NavigationService
                    .Navigate<OtherSetupOptionsViewModel>();
        });
    }
}
