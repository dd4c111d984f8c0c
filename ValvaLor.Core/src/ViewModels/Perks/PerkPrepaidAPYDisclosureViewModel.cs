/*
 * Shows a prepaid APY disclosure built from configured perks values. It offers two actions:
 * closing the screen, or opening a terms document through the shared ShowPDF helper. File storage,
 * dialogs and the logger are held only to be handed to that helper; config is also read for the
 * description text.
 */
using System;

using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;

using MvvmCross.Commands;
using MvvmCross.Logging;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerkPrepaidAPYDisclosureViewModel : BaseViewModel, IViewPDFMixin
    {
        private readonly Config _config;
        private readonly IFileStorage _fileStorage;
        private readonly IDialogs _userDialogs;
        private readonly IMvxLog _logging;

        private IMvxAsyncCommand _acceptCommand;
        private IMvxAsyncCommand _termsAndConditionsCommand;

        public PerkPrepaidAPYDisclosureViewModel(Config config, IFileStorage fileStorage, IDialogs userDialogs, IMvxLog logging)
            : base(null, null, null, null, false)
        {
            _config = config;
            _fileStorage = fileStorage;
            _userDialogs = userDialogs;
            _logging = logging;
        }

        protected override string CaptureId { get => string.Empty; }

        #region Properties

        /// <summary>
        /// Rebuilt from the localized template on every read. Placeholders take inactive APY,
        /// active APY, balance limit and required qualifying purchases, in that order. APY values
        /// are fixed to two decimals, so 2.5 becomes "2.50".
        /// </summary>
        public string PerksAPYDescription
        {
            get => string.Format(GetText("PerksPrePaidAPYDescription"),
                                 _config.Perks.InactiveAPY.ToString("0.00"),
                                 _config.Perks.ActiveAPY.ToString("0.00"),
                                 _config.Perks.BalanceLimit.ToMoney(2, true),
                                 _config.Perks.TotalQualifyingPurchasesRequired);
        }

        #endregion

        #region Commands

        public IMvxAsyncCommand AcceptCommand
        {
            get => _acceptCommand ??
                   (_acceptCommand = new MvxAsyncCommand(async () => { await NavigationService.Close(); })); 
        }

        public IMvxAsyncCommand TermsAndConditionsCommand
        {
            // The numeric argument 2 is passed unchanged to ShowPDF, together with the services
            // and text lookup the helper needs.
            get => _termsAndConditionsCommand ??
            (_termsAndConditionsCommand = new MvxAsyncCommand(async () =>
                await this.ShowPDF(2, _userDialogs, _config,
                                   _fileStorage, NavigationService, GetText, _logging)));
        }

        #endregion
    }
}
