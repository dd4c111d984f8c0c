/*
 * Shows a disclosure text built from a localized template and the perk figures in Config. It
 * offers two commands: one closes the screen, and one shows a terms PDF through the ViewPDFMixin
 * helper. The view model implements IViewPDFMixin so it can pass itself to that helper, together
 * with the dialogs, config, file storage, navigation, text lookup and log it stores in its
 * constructor.
 */
using System;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Logging;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerkAPYDisclosureViewModel : BaseViewModel, IViewPDFMixin
    {
        private readonly Config _config;
        private readonly IFileStorage _fileStorage;
        private readonly IDialogs _userDialogs;
        private readonly IMvxLog _logging;
        private IMvxAsyncCommand _acceptCommand;
        private IMvxAsyncCommand _termsAndConditionsCommand;

        public PerkAPYDisclosureViewModel(Config config, IFileStorage fileStorage, IDialogs userDialogs, IMvxLog logging)
        {
            _config = config;
            _fileStorage = fileStorage;
            _userDialogs = userDialogs;
            _logging = logging;
        }
        
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// This is recomputed on every read. The placeholder order here is {0} active rate, {1}
        /// balance limit, {2} required purchase count, {3} inactive rate, and the localized
        /// template must follow it. For example, an inactive rate of 0.1 appears as "0.10".
        /// </summary>
        public string PerksAPYDescription => string.Format(GetText("PerksPostPaidAPYDescriptionText"),
            _config.Perks.ActiveAPY.ToString("0.00"), 
            _config.Perks.BalanceLimit.ToMoney(2, true),
            _config.Perks.TotalQualifyingPurchasesRequired,
            _config.Perks.InactiveAPY.ToString("0.00")
        );
        
        /// <summary>
        /// The command is created lazily and cached, and it closes this view model.
        /// </summary>
        public IMvxAsyncCommand AcceptCommand => _acceptCommand
            ??= new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close();
            });

        public IMvxAsyncCommand TermsAndConditionsCommand => _termsAndConditionsCommand
                                                            ??= new MvxAsyncCommand(async () =>
                                                            {
                                                                // The terms page type is passed as its int value.
                                                                // GetText is passed as a method group for the helper
                                                                // to use.
                                                                await ViewPDFMixin.ShowPDF(this, (int)FunctionalLoggingPageType.perksAPYTerms, _userDialogs, _config, _fileStorage, NavigationService, GetText, _logging);
                                                            });
        
    }
}
