using ValvaLor.Core.Helpers;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Settings
{
    /// <summary>
    /// Asks the user to confirm or cancel turning the display name off, closing with true to
    /// disable or false to cancel.
    /// </summary>
    public class ConfirmTrueNameDisableViewModel : BaseViewModel
    {
        public ConfirmTrueNameDisableViewModel() : base()
        {
        }

        protected override string CaptureId => string.Empty;

        #region Commands
        IMvxAsyncCommand _disableCommand;
        /// <summary>
        /// Passes a result to Close although this view model is not declared as returning one.
        /// </summary>
        public IMvxAsyncCommand DisableCommand => _disableCommand ?? (_disableCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(result: true);
        }));

        IMvxAsyncCommand _cancelCommand;
        public IMvxAsyncCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(result: false);
        }));       
   
        #endregion
    }
}
