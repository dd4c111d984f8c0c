/*
 * Yes/no prompt that returns a nullable bool to the caller on close: adding to the wallet gives
 * true, declining gives false, and going back gives null, so a dismissal can be told apart from an
 * answer.
 */
using System;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class PossessCardViewModel : BaseViewModelResult<bool?>
    {
        private IMvxAsyncCommand _addToWalletCommand;
        private IMvxAsyncCommand _noCommand;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        public IMvxAsyncCommand AddToWalletCommand => _addToWalletCommand ??= new MvxAsyncCommand(async () => {
            await NavigationService.Close(true);
        });

        public IMvxAsyncCommand NoCommand => _noCommand ??= new MvxAsyncCommand(async () => {
            await NavigationService.Close(false);
        });

        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () => {
            await NavigationService.Close(null);
        });
    }
}
