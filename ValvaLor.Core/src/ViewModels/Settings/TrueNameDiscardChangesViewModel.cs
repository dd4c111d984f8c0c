/*
 * Asks whether to throw away unsaved TrueName edits and returns the answer to the page that opened
 * it as a boolean result.
 */
using ValvaLor.Core.Behaviors;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class TrueNameDiscardChangesViewModel : BaseViewModelResult<bool>
    {
        public TrueNameDiscardChangesViewModel()
        {

        }

        protected override string CaptureId => string.Empty;

        private IMvxAsyncCommand _discardChangesCommand;
        public IMvxAsyncCommand DiscardChangesCommand =>_discardChangesCommand ?? (_discardChangesCommand = new MvxAsyncCommand(async () =>
        {
            // A true result tells the caller to discard the edits.
            await NavigationService.Close(true);
        }));

        private IMvxAsyncCommand _cancelCommand;
        public IMvxAsyncCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(async () =>
        {
            // A false result tells the caller to keep the edits.
            await NavigationService.Close(false);
        }));
    }
}
