/*
 * Confirmation dialog for disabling the true name that reports the choice back as a bool.
 * DisableCommand closes with true and CancelCommand with false. Both commands are created lazily
 * and then cached in their backing fields.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class ConfirmTrueNameDisableViewModel : BaseViewModelResult<bool>
    {
        public ConfirmTrueNameDisableViewModel() : base()
        {
        }

        protected override string CaptureId => string.Empty;

        #region Commands
        IMvxAsyncCommand _disableCommand;
        /// <summary>
        /// Closes with a true result so the caller disables the display name.
        /// </summary>
        public IMvxAsyncCommand DisableCommand => _disableCommand ?? (_disableCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(result: true);
        }));

        IMvxAsyncCommand _cancelCommand;
        /// <summary>
        /// Closes with false, so the caller gets the opposite result from DisableCommand.
        /// </summary>
        public IMvxAsyncCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(result: false);
        }));       
   
        #endregion
    }
}
