/*
 * Drives the overdraft protection perk card through overrides that the base perks view model calls
 * for each display state. LoadPerkState copies swipe counts from the model's overdraft perk item
 * and derives the qualifier status from them. Each unregistered or switch-related layout sets a
 * localized title and explanatory text, optional numbered steps, up to three call-to-action
 * delegates and a details footnote, formatting configured amounts into the text.
 * SetPerksRegistered instead branches on the perk item's state. While the model is in
 * phone-selection mode, the primary button text is computed from the selected qualifier.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Perks;
using MvvmCross.Commands;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Xamarin.Forms;
using Point = ValvaLor.Core.Models.Transactions.Point;

namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    public class PerksGotYourBackViewModel : BasePerksViewModel
    {
        private readonly IFileStorage _fileStorage;
        private readonly HttpClient _httpClient;

        public PerksGotYourBackViewModel(IPerksModel perksModel, Config config, 
            IDialogs userDialogs, IPlatformService platformService, 
            ISignupStateMachine signupState, IFileStorage fileStorage,
            ISwitchingGuideModel switchingGuideModel, IAccountModel accountModel) 
            : base(perksModel, config, userDialogs, platformService, signupState, switchingGuideModel, accountModel)
        {
            _fileStorage = fileStorage;
            _httpClient = new HttpClient();
        }

        /// <summary>
        /// Leaves every property untouched when Model or its overdraft item is null. Otherwise zero
        /// current qualifying card transactions gives Denied and any other count gives Qualified,
        /// whatever the remaining count says: 0 swipes is Denied and 2 is Qualified. Because the
        /// item came from Model, Model is known to be non-null for the period end date read. The
        /// APY status is set to NotEligible whenever the item exists.
        /// </summary>
        protected override void LoadPerkState()
        {
            var gyb = Model?.PerkItemOverdraftProtection;
            if (gyb != null)
            {
                QualifyingSwipes = gyb.CurrentQualifyingCardTransactions;
                QualifyingCardTransactionsRemaining = gyb.QualifyingCardTransactionsRemaining;
                if (QualifyingSwipes == 0)
                    CurrentPerkQualifierStatus = PerkQualifierStatus.Denied;
                else
                    CurrentPerkQualifierStatus = PerkQualifierStatus.Qualified;

                CurrentPeriodEndDate = Model.CurrentPeriodEndDate;

                CurrentAPYPerkStatus = APYPerkStatus.NotEligible;
            }
        }

        /// <summary>
        /// In SelectPhoneForGYB mode the getter ignores the stored value. With no qualifier
        /// selected, it sets DisableRegisterButton to true as a side effect and returns a
        /// digit-placeholder pattern. With one selected, it formats the localized register text
        /// with the qualifier's value run through the XXX-XXX-XXXX mask. Any other mode returns the
        /// base value.
        /// </summary>
        public override string CallToActionPrimaryText
        {
            get
            {
                if (Model.DisplayMode == PerkDisplayMode.SelectPhoneForGYB)
                {
                    if (SelectedQualifier == null)
                    {
                        DisableRegisterButton = true;
                        return "###-###-####";
                    }
                    else
                        return string.Format(this.GetText("RegisterNumberButton"), MaskedBehavior.ApplyMask("XXX-XXX-XXXX", SelectedQualifier.Value));
                }
                else
                    return base.CallToActionPrimaryText;
            }
            // Stores into the base property; in phone-selection mode the getter does not return
            // this stored text.
            protected set => base.CallToActionPrimaryText = value;
        }

        /// <summary>
        /// Layout for an unregistered customer who still needs to link a line. Both amounts are
        /// formatted with ToMoney(2, true), and the primary action is LinkRENTERA. This layout does
        /// not assign transaction visibility, steps or label alignment.
        /// </summary>
        protected override Task SetPerksUnregisteredLinkRenteRa()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            NotYetRegisteredText = string.Format(this.GetText("LinkRENTERALabel"),
                _config.Perks.MonthlyDepositThreshold.ToMoney(2, true),
                _config.Perks.OverdraftProtection.ToMoney(2, true));

            CallToActionPrimaryText = this.GetText("LinkMobileNumberButton");
            CallToActionPrimary = LinkRENTERA;

            PerkFooter = this.GetText("PerksDetailsLabel");
            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        protected override async Task SetPerksUnregisteredRegister()
        {
            // Qualifiers are awaited before any text is set. This layout assigns no primary button
            // text, so the getter override or the previously stored value supplies it. The
            // secondary action is RegisterDifferentPhoneNumber.
            await SetQualifiers();
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            NotYetRegisteredText = string.Format(this.GetText("RegisterNumberLabel"),
                _config.Perks.OverdraftProtection.ToMoney(2, true));

            CallToActionPrimary = RegisterPhoneNumberForPerks;

            CallToActionSecondaryText = this.GetText("RegisterDifferentNumberButton");
            CallToActionSecondary = RegisterDifferentPhoneNumber;

            PerkFooter = this.GetText("PerksDetailsLabel");
            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;
            // This layout centers the text, while the DDA-only layouts set Start; layouts that
            // don't assign alignment leave it as last set.
            PerkDescriptionLabelAlignment = TextAlignment.Center;
        }

        /// <summary>
        /// Hides the transaction list and clears its footer text, then builds two numbered steps.
        /// Step 2 formats the overdraft amount with ToMoney(0, false), the required purchase count,
        /// and the period end date as a full month name, two-digit day and four-digit year. This is
        /// the only layout here that wires all three actions, the third being LinkMSISDN.
        /// </summary>
        protected override Task SetPerksUnregisteredSignUpDdaOnly()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            NotYetRegisteredText = string.Format(this.GetText("SignupLabel"),
                _config.Perks.OverdraftProtection.ToMoney(2, true));

            ShowPerksTransactions = false;
            TransactionFooterText = null;

            var currentPeriodEndDate = Model.CurrentPeriodEndDate.ToString("MMMM dd, yyyy");
            Points = new List<Point>
            {
                new Point() { Number = 1, Description = this.GetText("SignupPointLabel") },
                new Point() { Number = 2, Description = string.Format(this.GetText("MakeQualifyingPurchasesLabel"),
                    _config.Perks.OverdraftProtection.ToMoney(0, false),
                    _config.Perks.TotalQualifyingPurchasesRequired,
                    currentPeriodEndDate) }
            };

            CallToActionPrimaryText = this.GetText("SignUpDRANONOWirelessButton");
            CallToActionPrimary = SignUpDRANONOWireless;

            CallToActionSecondaryText = this.GetText("HasDRANONOWirelessButton");
            CallToActionSecondary = LinkRENTERA;

            CallToActionTertiaryText = this.GetText("HasSprintButton");
            CallToActionTertiary = LinkMSISDN;

            PerkFooter = this.GetText("PerksDetailsLabel");
            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;
            PerkDescriptionLabelAlignment = TextAlignment.Start;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Same shape as the signup variant, except that step 1 asks for a plan upgrade and only
        /// two actions are wired: UpgradePlan first and LinkRENTERA second.
        /// </summary>
        protected override Task SetPerksUnregisteredUpgradeDdaOnly()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            NotYetRegisteredText = string.Format(this.GetText("ActivateGotYourBackLabel"),
                _config.Perks.OverdraftProtection.ToMoney(2, true));

            ShowPerksTransactions = false;
            TransactionFooterText = null;

            var currentPeriodEndDate = Model.CurrentPeriodEndDate.ToString("MMMM dd, yyyy");
            Points = new List<Point>
            {
                new Point() { Number = 1, Description = this.GetText("UpgradeYourWirelessPlanLabel") },
                new Point() { Number = 2, Description = string.Format(this.GetText("MakeQualifyingPurchasesLabel"), 
                    _config.Perks.OverdraftProtection.ToMoney(0, false),
                    _config.Perks.TotalQualifyingPurchasesRequired,
                    currentPeriodEndDate) }
            };

            CallToActionPrimaryText = this.GetText("UpgradePlanButton");
            CallToActionPrimary = UpgradePlan;

            CallToActionSecondaryText = this.GetText("LinkEligibleLineButton");
            CallToActionSecondary = LinkRENTERA;

            PerkFooter = this.GetText("PerksDetailsLabel");
            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;
            PerkDescriptionLabelAlignment = TextAlignment.Start;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Shown while a switch is open. It formats the monthly deposit threshold and the overdraft
        /// amount, with the switching guide as the primary action and line linking as the
        /// secondary. Steps and transaction visibility are not touched.
        /// </summary>
        protected override Task SetPerksCompleteTheSwitchOpen()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            NotYetRegisteredText = string.Format(this.GetText("CompleteSwitchLabel"),
                _config.Perks.MonthlyDepositThreshold.ToMoney(2, true),
                _config.Perks.OverdraftProtection.ToMoney(2, true));

            CallToActionPrimaryText = this.GetText("WirelessSwitchingGuideButton");
            CallToActionPrimary = WirelessSwitchingGuide;

            CallToActionSecondaryText = this.GetText("HasDRANONOWirelessButton");
            CallToActionSecondary = LinkRENTERA;

            PerkFooter = this.GetText("PerksDetailsLabel");
            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Differs from the open variant only in its label key and in using SignUpDRANONOWireless
        /// as the primary action.
        /// </summary>
        protected override Task SetPerksCompleteTheSwitchClosed()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            NotYetRegisteredText = string.Format(this.GetText("SignUpDRANONOWirelessLabel"),
                _config.Perks.MonthlyDepositThreshold.ToMoney(2, true),
                _config.Perks.OverdraftProtection.ToMoney(2, true));

            CallToActionPrimaryText = this.GetText("SignUpDRANONOWirelessButton");
            CallToActionPrimary = SignUpDRANONOWireless;

            CallToActionSecondaryText = this.GetText("HasDRANONOWirelessButton");
            CallToActionSecondary = LinkRENTERA;

            PerkFooter = this.GetText("PerksDetailsLabel");
            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Builds two steps as in the DDA-only layouts, with opening a checking account as step 1
        /// and as the only action. Unlike those layouts, it does not reset ShowPerksTransactions or
        /// TransactionFooterText.
        /// </summary>
        protected override Task SetPerksReOpenDda()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            NotYetRegisteredText = string.Format(this.GetText("ActivateGotYourBackLabel"),
                _config.Perks.OverdraftProtection.ToMoney(2, true));

            var currentPeriodEndDate = Model.CurrentPeriodEndDate.ToString("MMMM dd, yyyy");
            Points = new List<Point>
            {
                new Point() { Number = 1, Description = this.GetText("OpenCheckingAccountLabel") },
                new Point() { Number = 2, Description = string.Format(this.GetText("MakeQualifyingPurchasesLabel"),
                    _config.Perks.OverdraftProtection.ToMoney(0, false),
                    _config.Perks.TotalQualifyingPurchasesRequired,
                    currentPeriodEndDate) }
            };

            CallToActionPrimaryText = this.GetText("OpenCheckingAccountButton");
            CallToActionPrimary = OpenCheckingAccount;

            PerkFooter = this.GetText("PerksDetailsLabel");
            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Casts the overdraft item to PerkItem to read State. A null item yields a null state and,
        /// like any unlisted state, falls through to SetPerksDefault. Each listed state maps to one
        /// private layout method below.
        /// </summary>
        protected override async Task SetPerksRegistered()
        {
            switch (((PerkItem)Model.PerkItemOverdraftProtection)?.State)
            {
                case PerkState.Active_NoActionRequired:
                    await SetPerksRegisteredGybNoActionRequired();
                    break;
                case PerkState.Active_NegativeBalance:
                    await SetPerksRegisteredGybNegativeBalance();
                    break;
                // A missed-swipes state uses the disabled layout, not the needs-swipes one.
                case PerkState.Active_MissedQualifyingSwipes:
                    await SetPerksRegisteredGybDisabled();
                    break;
                case PerkState.Active_NeedQualifyingSwipes:
                    await SetPerksRegisteredGybNeedsQualifyingSwipes();
                    break;

                default:
                    await SetPerksDefault();
                    break;
            }
        }

        /// <summary>
        /// The only layout here that shows the transaction list. The period end date is rendered
        /// twice: in long form for the description and as month/day for the footer. TotalSwipes
        /// falls back to 0 when the item or its list is missing, and three qualifying transactions
        /// give 3.
        /// </summary>
        private Task SetPerksRegisteredGybNeedsQualifyingSwipes()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            StatusText = this.GetText("OverdraftProtectionInactive");

            var currentPeriodEndDate = Model.CurrentPeriodEndDate.ToString("MMMM dd, yyyy");
            var currentPeriodEndShortDate = Model.CurrentPeriodEndDate.ToString("MM/dd");
            PerkDescription = string.Format(this.GetText("PerksGotYourBackCompleteQualifyingSwipes"),
                _config.Perks.OverdraftProtection.ToMoney(0, false), _config.Perks.TotalQualifyingPurchasesRequired, currentPeriodEndDate);

            TotalSwipes = Model.PerkItemOverdraftProtection?.QualifyingTransactions?.Count ?? 0;
            TransactionList = CreateTransactionList(Model.PerkItemOverdraftProtection.QualifyingTransactions);
            TransactionHeaderText = this.GetText("TransactionHeaderLabel");
            TransactionFooterText = string.Format(this.GetText("TransactionFooterLabel"), currentPeriodEndShortDate);
            ShowPerksTransactions = true;

            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Shows only the status and the overdraft amount via ToMoney(2, false); this layout
        /// assigns no call to action.
        /// </summary>
        private Task SetPerksRegisteredGybNoActionRequired()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            StatusText = this.GetText("OverdraftProtectionActive");

            PerkDescription = string.Format(this.GetText("GotYourBackLabel"),
                _config.Perks.OverdraftProtection.ToMoney(2, false));

            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// The description formats the item's NegativeBalanceDaysThreshold, and AddFunds is the
        /// primary action; this is the only registered layout that sets one.
        /// </summary>
        private Task SetPerksRegisteredGybNegativeBalance()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            StatusText = this.GetText("AccountOverdrawn");

            PerkDescription = string.Format(this.GetText("NegativeBalanceGetBackLabel"), Model.PerkItemOverdraftProtection.NegativeBalanceDaysThreshold);

            CallToActionPrimaryText = this.GetText("AddFundsButton");
            CallToActionPrimary = AddFunds;

            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Uses fixed text with no formatted values and no action.
        /// </summary>
        private Task SetPerksRegisteredGybDisabled()
        {
            PerkTitle = this.GetText("TitleLabel");

            PerkSubTitle = this.GetText("SubtitleLabel");

            StatusText = this.GetText("OverdraftProtectionInactive");

            PerkDescription = this.GetText("NoLongerEligibleLabel");

            PerkFootnote = this.GetText("GYBDetailsLabel");
            FootnoteLink = GYBDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Every layout in this class uses this as FootnoteLink; it logs a click before opening the
        /// overdraft disclosure.
        /// </summary>
        protected async Task GYBDetails()
        {
            LogCommand("perks.gybDetails", null, FunctionalLoggingEventType.Click);
            await NavigationService.Navigate<PerkGYBDisclosureViewModel>();
        }

        /// <summary>
        /// Read from localized text on every access rather than cached.
        /// </summary>
        public string TodayTextLabel
        { 
            get 
            {
                return this.GetText("TodayText");
            }
        }
    }
}
