/*
 * Hold-up prompt that returns a bool to the screen that opened it: YesCommand closes with true,
 * and BackCommand is overridden to close with false.
 */
using System;
using ValvaLor.Core.Models.Settings;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsHoldUpViewModel : BaseViewModelResult<bool>
    {
        protected override string CaptureId => string.Empty;

        private IMvxAsyncCommand _yesCommand;
        private IMvxAsyncCommand _backCommand;

        public IMvxAsyncCommand YesCommand => _yesCommand = _yesCommand ?? new MvxAsyncCommand(async () => {
            await NavigationService.Close(true);
        });

        /// <summary>
        /// Leaving by back returns false, so the caller gets a definite answer either way.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand = _backCommand ?? new MvxAsyncCommand(async () => {
            await NavigationService.Close(false);
        });
    }
}
