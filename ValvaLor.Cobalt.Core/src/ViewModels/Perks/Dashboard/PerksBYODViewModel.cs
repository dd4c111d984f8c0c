/*
 * Builds the dashboard card for a loan-rate perk. SetPerkProperties reads the loan status and line
 * flags from Model and picks one display state. Each state method fills the inherited title,
 * status, description, call-to-action and footnote properties. Every state with a footnote links
 * it to AprDetails, which logs the tap and navigates to the APR details screen. The state methods
 * run synchronously and return completed tasks so they can be awaited the same way.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public class PerksBYODViewModel : BasePerksViewModel
    {
        /// <summary>
        /// Backing field for LoanComplete, written through SetProperty.
        /// </summary>
        private bool _loanComplete;

        public PerksBYODViewModel(IPerksModel perksModel, Config config, IDialogs userDialogs, IPlatformService platformService, ISignupStateMachine signupState, ISwitchingGuideModel switchingGuideModel, IAccountModel accountModel)
            : base(perksModel, config, userDialogs, platformService, signupState, switchingGuideModel, accountModel)
        {
        }

        /// <summary>
        /// Set to true only in the terminated-loan branch; no shown code sets it back to false.
        /// </summary>
        public bool LoanComplete
        {
            get => _loanComplete;
            set => SetProperty(ref _loanComplete, value);
        }

        /// <summary>
        /// The branches are checked in order and the first match wins. For an active loan, an
        /// unchanged line status wins first. If the line status changed, a non-wireless or
        /// inactive-account state comes next; otherwise wirelessPreferredRateActive runs. Example:
        /// Active, IsLineStatusChanged true, IsWireless true, IsBanActive false goes to
        /// nonwirelessPreferredRateActive. A null perk item makes each comparison false, so no
        /// branch runs. An inactive loan on an active wireless account also matches nothing, so no
        /// properties are set.
        /// </summary>
        protected override async Task SetPerkProperties()
        {
            if (Model.PerkItemByodLoanInterestRate?.LoanStatus == (int)LoanStatusConstants.Active
                && !Model.IsLineStatusChanged)
            {
                await preSwitchPrefferedRateActive();
            }
            else if (Model.PerkItemByodLoanInterestRate?.LoanStatus == (int)LoanStatusConstants.Active
                && (!Model.IsWireless || !Model.IsBanActive))
            {
                await nonwirelessPreferredRateActive();
            }
            else if (Model.PerkItemByodLoanInterestRate?.LoanStatus == (int)LoanStatusConstants.Active
                && Model.IsLineStatusChanged)
            {
                await wirelessPreferredRateActive();
            }
            else if (Model.PerkItemByodLoanInterestRate?.LoanStatus == (int)LoanStatusConstants.Inactive
                && (!Model.IsWireless || !Model.IsBanActive))
            {
                await nonWirelessPreferredRateInactive();
            }
            else if (Model.PerkItemByodLoanInterestRate?.LoanStatus == (int)LoanStatusConstants.Terminated)
            {
                LoanComplete = true;
                await SetLoanComplete();
            }

        }

        #region Perk operations
        /// <summary>
        /// The "0" format rounds the rate to a whole number, so 3.4 shows as "3". The item is never
        /// null here, because reaching this branch needs a matching LoanStatus.
        /// </summary>
        protected Task preSwitchPrefferedRateActive()
        {
            PerkTitle = GetText("TitleLabel");
            PerkSubTitle = GetText("SubtitleLabel");
            StatusText = string.Format(GetText("APRActive"), Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            PerkDescription = string.Format(GetText("APRGracePeriod"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));

            CallToActionPrimaryText = GetText("WirelessSwitchingGuideButton");
            CallToActionPrimary = WirelessSwitchingGuide;

            CallToActionSecondaryText = GetText("HasDRANONOWirelessButton");
            CallToActionSecondary = LinkRENTERA;

            PerkFootnote = string.Format(GetText("APRDetails"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            FootnoteLink = AprDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// This state assigns no call-to-action properties, so they keep whatever values they
        /// already held.
        /// </summary>
        protected Task wirelessPreferredRateActive()
        {
            PerkTitle = GetText("TitleLabel");
            PerkSubTitle = GetText("SubtitleLabel");

            StatusText =
                string.Format(GetText("APRActive"), Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            PerkDescription = string.Format(GetText("ZeroAPRLabel"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));

            PerkFootnote = string.Format(GetText("APRDetails"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            FootnoteLink = AprDetails;

            return Task.CompletedTask;
        }

        protected Task nonwirelessPreferredRateActive()
        {
            PerkTitle = GetText("TitleLabel");
            PerkSubTitle = GetText("SubtitleLabel");

            StatusText = string.Format(GetText("APRActive"), Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            PerkDescription = string.Format(GetText("NoLongerActiveWirelessCustomerLabel"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));

            CallToActionPrimaryText = GetText("SignUpButton");
            CallToActionPrimary = SignUpDRANONOWireless;

            CallToActionSecondaryText = GetText("HasDRANONOWirelessButton");
            CallToActionSecondary = LinkRENTERA;

            PerkFootnote = string.Format(GetText("APRDetails"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            FootnoteLink = AprDetails;

            return Task.CompletedTask;
        }

        protected Task nonWirelessPreferredRateInactive()
        {
            PerkTitle = GetText("TitleLabel");
            PerkSubTitle = GetText("SubtitleLabel");

            StatusText =
                string.Format(GetText("APRInactive"), Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            // Only this description uses two decimals, so a rate of 3.4 shows as "3.40" here but
            // "3" in the status text and footnote.
            PerkDescription = string.Format(GetText("InactiveWirelessLabel"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0.00"));

            CallToActionPrimaryText = GetText("SignUpButton");
            CallToActionPrimary = SignUpDRANONOWireless;

            CallToActionSecondaryText = GetText("HasDRANONOWirelessButton");
            CallToActionSecondary = LinkRENTERA;

            PerkFootnote = string.Format(GetText("APRDetails"),
                Model.PerkItemByodLoanInterestRate?.InterestRate.ToString("0"));
            FootnoteLink = AprDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Sets only the title, status and description; the subtitle, call-to-action and footnote
        /// properties are left as they were.
        /// </summary>
        protected Task SetLoanComplete()
        {
            PerkTitle = GetText("TitleLabel");
            StatusText = GetText("LoanPaidOff");
            PerkDescription = GetText("Congrats");

            return Task.CompletedTask;
        }
        #endregion

        #region Tap operations
        /// <summary>
        /// Used as the footnote link by every state except the paid-off one; the log key is written
        /// before the navigation is awaited.
        /// </summary>
        protected async Task AprDetails()
        {
            LogCommand("perks.aprDetails");
            await NavigationService.Navigate<LoanAPRDetailsViewModel>();
        }
        #endregion

    }
}
