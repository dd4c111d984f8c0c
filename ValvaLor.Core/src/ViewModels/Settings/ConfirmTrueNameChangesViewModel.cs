/*
 * Confirmation dialog that returns a bool to whoever opened it. UpdateCommand closes it with true
 * and CancelCommand closes it with false. Each command is created on first access and cached in
 * its field, so bindings always get the same instance.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class ConfirmTrueNameChangesViewModel : BaseViewModelResult<bool>
    {
        public ConfirmTrueNameChangesViewModel() : base()
        {
        }

        protected override string CaptureId => string.Empty;

        #region Commands
        IMvxAsyncCommand _updateCommand;
        public IMvxAsyncCommand UpdateCommand => _updateCommand ?? (_updateCommand = new MvxAsyncCommand(async () =>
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
