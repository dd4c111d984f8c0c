/*
 * Two-button result page: SaveAndSendCodeCommand closes with true and SendCodeCommand with false.
 * SelectContactNumberViewModel passes this value on as its update-primary flag.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Login
{
    public class UpdateContactNumberViewModel : BaseViewModelResult<bool>
    {
        private IMvxAsyncCommand _saveAndSendCodeCommand;
        private IMvxAsyncCommand _sendCodeCommand;

        protected override string CaptureId => string.Empty;

        public IMvxAsyncCommand SaveAndSendCodeCommand => _saveAndSendCodeCommand ??= new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(true);
        });

        public IMvxAsyncCommand SendCodeCommand => _sendCodeCommand ??= new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(false);
        });
    }
}
