/*
 * Fills the bill autopay perk card when the base class calls SetPerkProperties. The texts are
 * localized strings formatted with the model's monthly autopay discount and the configured
 * qualifying purchase count and APY. Three actions are wired as delegates, and each logs a
 * functional event before navigating to the APY disclosure, autopay details or autopay setup
 * screen.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Perks;
using System.Threading.Tasks;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public class PerksBillAutoPayViewModel : BasePerksViewModel
    {
        public PerksBillAutoPayViewModel(IPerksModel perksModel, Config config,
            IDialogs userDialogs, IPlatformService platformService,
            ISignupStateMachine signupState, ISwitchingGuideModel switchingGuideModel, IAccountModel accountModel)
            : base(perksModel, config, userDialogs, platformService, signupState, switchingGuideModel, accountModel)
        {
        }

        private void SetPerksAutoPayCommon()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            // If Model or its autopay item is null, the null-conditional chain yields null and the
            // ?? substitutes zero formatted as money, so the text still formats.
            PerkDescription = string.Format(
                this.GetText("SaveOnBillLabel"),
                Model?.PerkItemAutoPay?.MonthlyDiscount.ToMoney() ?? decimal.Zero.ToMoney());

            PerkSubDescription =
                string.Format(this.GetText("SaveOnBillDetailLabelText"),
                    Model?.PerkItemAutoPay?.MonthlyDiscount.ToMoney() ?? decimal.Zero.ToMoney(),
                    _config.Perks.TotalQualifyingPurchasesRequired,
                    _config.Perks.ActiveAPY.ToString("0.00")
                );

            PerkFootnote =
                string.Format(
                    this.GetText("APYDetailsLabel"),
                    _config.Perks.ActiveAPY.ToString("0.00")
                );

            // Method groups are assigned here, not called; each action runs only when the view
            // fires the matching link or button.
            FootnoteLink = ApyDetails;

            CallToActionLinkText = this.GetText("AutoPayDetailsLabel");

            CallToActionLink = AutoPayDetailsLabel;

            CallToActionPrimaryText = this.GetText("UpdateOrSetUpAutoPayButton");

            CallToActionPrimary = UpdateOrSetUpAutoPay;
        }

        private async Task ApyDetails()
        {
            LogCommand("perks.apyDetails", null, FunctionalLoggingEventType.Click);
            await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
        }

        private async Task UpdateOrSetUpAutoPay()
        {
            LogCommand("perks.billAutopay.activate", null, FunctionalLoggingEventType.Activate);

            await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.Modal.PerksAutoPaySetupViewModel>();
        }

        private async Task AutoPayDetailsLabel()
        {
            LogCommand("perks.billAutopay.details", null, FunctionalLoggingEventType.Click);
            await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.Modal.PerksAutoPayDetailsViewModel>();
        }

        /// <summary>
        /// The work is synchronous, so it is returned as a completed task to fit the async
        /// override.
        /// </summary>
        protected override Task SetPerkProperties()
        {
            SetPerksAutoPayCommon();
            return Task.CompletedTask;
        }
    }
}
