/*
 * Offers two commands that unwind the navigation stack by different depths. The first removes two
 * earlier pages before closing this one. The second removes three, returning one page further
 * back.
 */
using MvvmCross.Commands;
using System;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class ConfirmYourPaymentMethodFailedViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _letsTryAagainCommand;
        private IMvxAsyncCommand _iWillComeBackLaterCommand;
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Drops the two pages beneath this one, then closes it, so the user lands three levels
        /// back.
        /// </summary>
        public IMvxAsyncCommand LetsTryAagainCommand => _letsTryAagainCommand ?? (_letsTryAagainCommand =
                                                       new MvxAsyncCommand(async () =>
                                                       {
                                                           NavigationService.RemovePreviousPage(null);
                                                           NavigationService.RemovePreviousPage(null);
                                                           await NavigationService.Close();
                                                       }));
        /// <summary>
        /// Drops one more page than LetsTryAagainCommand, so the user lands four levels back after
        /// the close.
        /// </summary>
        public IMvxAsyncCommand IWillComeBackLaterCommand => _iWillComeBackLaterCommand ?? (_iWillComeBackLaterCommand =
                                                            new MvxAsyncCommand(async () =>
                                                            {
                                                                NavigationService.RemovePreviousPage(null);
                                                                NavigationService.RemovePreviousPage(null);
                                                                NavigationService.RemovePreviousPage(null);
                                                                await NavigationService.Close();
                                                            }));
    }
}
