/*
 * Shows a disclosure text for the second perk, with a close command and a terms PDF command. It
 * has the same structure as the APY disclosure. Its description fills a single placeholder with
 * the required qualifying purchase count. Its PDF command passes the perksGYBTerms page type to
 * ViewPDFMixin.ShowPDF.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Logging;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerkGYBDisclosureViewModel : BaseViewModel, IViewPDFMixin
    {
        private readonly Config _config;
        private readonly IFileStorage _fileStorage;
        private readonly IDialogs _userDialogs;
        private readonly IMvxLog _logging;
        private IMvxAsyncCommand _acceptCommand;
        private IMvxAsyncCommand _termsAndConditionsCommand;

        /// <summary>
        /// The stored dependencies are used only by the terms PDF command.
        /// </summary>
        public PerkGYBDisclosureViewModel(Config config, IFileStorage fileStorage, IDialogs userDialogs, IMvxLog logging)
        {
            _config = config;
            _fileStorage = fileStorage;
            _userDialogs = userDialogs;
            _logging = logging;
        }
        
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// The text lookup gets no explicit key here. The only value filled is {0}, the number of
        /// qualifying purchases required.
        /// </summary>
        public string PerksGYBDescriptionText => string.Format(GetCallerMemberText(),
            _config.Perks.TotalQualifyingPurchasesRequired
            );
        
        public IMvxAsyncCommand AcceptCommand => _acceptCommand
            ??= new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close();
            });

        public IMvxAsyncCommand TermsAndConditionsCommand => _termsAndConditionsCommand
            ??= new MvxAsyncCommand(async () =>
            {
                // This passes the same helper arguments as the APY disclosure, with a different
                // page type.
                await ViewPDFMixin.ShowPDF(this, (int)FunctionalLoggingPageType.perksGYBTerms, _userDialogs, _config, _fileStorage, NavigationService, GetText, _logging);
            });
    }
}
