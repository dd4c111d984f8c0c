/*
 * Shows the savings rate formatted into localized text. It closes on accept, or opens the terms
 * document as a PDF through the shared ShowPDF mixin, which is given this model's services and
 * text lookup.
 */
using MvvmCross.Commands;
using MvvmCross.Logging;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.Modals
{
    /// <summary>
    /// Disclosure of the savings rate; its terms open as a PDF through the shared mixin.
    /// </summary>
    public class SavingsAPYDisclosureViewModel : BaseViewModel, IViewPDFMixin
    {
        // The deposit account agreement, which holds the savings terms.
        private const int TermsDocumentId = 2;

        private readonly Config _config;
        private readonly IFileStorage _fileStorage;
        private readonly IDialogs _userDialogs;
        private readonly IMvxLog _logging;
        private IMvxAsyncCommand _acceptCommand;
        private IMvxAsyncCommand _termsAndConditionsCommand;

        protected override string CaptureId => string.Empty;

        public SavingsAPYDisclosureViewModel(Config config, IFileStorage fileStorage, IDialogs userDialogs, IMvxLog logging)
        {
            _config = config;
            _fileStorage = fileStorage;
            _userDialogs = userDialogs;
            _logging = logging;
        }

        /// <summary>
        /// The rate is formatted with two decimals, so 1.5 becomes "1.50", and placed into the
        /// localized text's {0}.
        /// </summary>
        public string SavingsAPYDescription => string.Format(GetText(nameof(SavingsAPYDescription)), _config.Savings.APY.ToString("0.00"));

        /// <summary>
        /// Created on first read and reused, so bound views share one command; a second tap while
        /// closing is dropped.
        /// </summary>
        public IMvxAsyncCommand AcceptCommand => _acceptCommand ??= new MvxAsyncCommand(() => NavigationService.Close());

        /// <summary>
        /// Passes the document id with every service ShowPDF needs, since the mixin holds none of
        /// its own.
        /// </summary>
        public IMvxAsyncCommand TermsAndConditionsCommand => _termsAndConditionsCommand ??= new MvxAsyncCommand(() =>
            this.ShowPDF(TermsDocumentId, _userDialogs, _config, _fileStorage, NavigationService, GetText, _logging));
    }
}
