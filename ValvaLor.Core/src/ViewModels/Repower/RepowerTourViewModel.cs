/*
 * Tour screen backed by a device store flag that records whether the tour was already shown.
 * "Don't show again" logs the action, saves the flag when it is currently false, and closes the
 * screen. Back logs a dismiss event and then runs the default back behavior.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Repower
{
    public class RepowerTourViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        private IMvxAsyncCommand _dontShowAgainCommand;
        private IMvxAsyncCommand _backCommand;

        /// <summary>
        /// Only a stored value of true counts as tapped, and anything else reads as false.
        /// </summary>
        public bool DidTapDontShowAgain => (DeviceStore.DidAlreadyShowRepowerTour == true);

        public IMvxAsyncCommand DontShowAgainCommand => _dontShowAgainCommand ??= new MvxAsyncCommand(async () =>
        {
            LogCommand("repowerTour.dontShowAgain");
            // The flag is written as the string form of true, "True", and only when it currently
            // reads false.
            if (DeviceStore.DidAlreadyShowRepowerTour == false)
                DeviceStore.SaveValue(DeviceStore.Keys.DidAlreadyShowRepowerTour, true.ToString());
            await NavigationService.Close();
        });

        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            LogCommand("repowerTour.dismiss");
            // Logging happens before the base back navigation runs.
            await base.BackCommand.ExecuteAsync();
        });
    }
}
