/*
 * Fills the promo header and interest text with the savings rate. It logs the open-account tap
 * before going to the savings agreement, or goes to the rate disclosure.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Savings;

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// Savings promo overlay: tells the savings rate and its benefits, opens the savings agreement
    /// to open an account, or shows the rate disclosure.
    /// </summary>
    public class SavingsPromoViewModel : BaseViewModel
    {
        private readonly Config _config;
        private IMvxAsyncCommand _openAccountCommand;
        private IMvxAsyncCommand _apyDetailsCommand;

        protected override string CaptureId => string.Empty;

        public SavingsPromoViewModel(Config config)
        {
            _config = config;
        }

        /// <summary>
        /// Two decimals, so a rate of 2 shows as "2.00" in both texts.
        /// </summary>
        private string APY => _config.Savings.APY.ToString("0.00");

        public string SavingsPromoHeader => string.Format(GetText(nameof(SavingsPromoHeader)), APY);

        public string InterestDescription => string.Format(GetText(nameof(InterestDescription)), APY);

        public string APYDetailsLabel => GetText(nameof(APYDetailsLabel));

        public IMvxAsyncCommand OpenAccountCommand => _openAccountCommand ??= new MvxAsyncCommand(async () =>
        {
            // The log is written before navigating, so a tap is logged even if navigation fails.
            LogCommand("savings.promo.openAccount", null, FunctionalLoggingEventType.clicked);
            await NavigationService.Navigate<SavingsAgreementViewModel>();
        });

        /// <summary>
        /// No log here, unlike OpenAccountCommand.
        /// </summary>
        public IMvxAsyncCommand APYDetailsCommand => _apyDetailsCommand ??= new MvxAsyncCommand(() =>
            NavigationService.Navigate<SavingsAPYDisclosureViewModel>());
    }
}
