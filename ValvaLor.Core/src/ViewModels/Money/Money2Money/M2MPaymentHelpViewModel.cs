/*
 * Backs the payment help screen. Its FAQ command opens the support page on its FAQ tab, and its
 * back command defers to the base class.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class M2MPaymentHelpViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _faqCommand;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        public IMvxAsyncCommand FAQCommand => _faqCommand ?? (_faqCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<SupportViewModel, SupportTab>(SupportTab.Faq);
        },
        null, false));

        /// <summary>
        /// Wraps the base back command so the cached wrapper cannot start a second back while one
        /// is still running.
        /// </summary>
        public override IMvxAsyncCommand BackCommand
            => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            {
                await base.BackCommand.ExecuteAsync();
            },
            null, false));
    }
}
