/*
 * Builds the dashboard content for the APY perk: each state override awaits its base
 * implementation, then fills titles, descriptions, button labels and commands, footnotes and
 * transaction-panel settings. The text comes from localized resources formatted with the rates,
 * limits and thresholds in _config.Perks. SetPerksRegistered picks one of five private setters by
 * the interest plan's State; any other or missing state goes to SetPerksDefault. Description and
 * NotFundedDescription are extra bindable state. NotFundedDescription also decides
 * PerkEnrollmentStatus. In MobileNumberRequired mode CallToActionPrimaryText is computed on each
 * read, and three handlers log a command name and then navigate to disclosure or additional-perks
 * pages.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.ViewModels.Perks;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.Models.Transactions;
using Xamarin.Forms;
using Point = ValvaLor.Core.Models.Transactions.Point;


namespace ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard
{
    /// <summary>
    /// Adds no fields beyond the two description strings; every other property it assigns is
    /// declared in BasePerksViewModel.
    /// </summary>
    public class PerksAPYViewModel : BasePerksViewModel
    {
        #region Private Properties
        private string _description;
        private string _notFundedDescription;
        #endregion

        /// <summary>
        /// Hands every dependency to the base unchanged and keeps none of its own, so Model,
        /// _config, NavigationService and the text lookups all come from the base.
        /// </summary>
        public PerksAPYViewModel(IPerksModel perksModel,
            Config config,
            IDialogs userDialogs,
            IPlatformService platformService,
            ISignupStateMachine signupState,
            ISwitchingGuideModel switchingGuideModel,
            IAccountModel accountModel)
            : base(perksModel, config, userDialogs, platformService, signupState, switchingGuideModel, accountModel)
        {
        }

        #region Public Properties

        /// <summary>
        /// In MobileNumberRequired mode the label is rebuilt on every read and the stored base
        /// value is ignored; the read also sets DisableRegisterButton, so the register button's
        /// enabled state follows the most recent read of this property.
        /// </summary>
        public override string CallToActionPrimaryText
        {
            get
            {
                if (Model.DisplayMode == PerkDisplayMode.MobileNumberRequired)
                {
                    // With no qualifier chosen yet, a digit-placeholder label is shown and
                    // registering is blocked until one is selected.
                    if (SelectedQualifier == null)
                    {
                        DisableRegisterButton = true;
                        return "###-###-####";
                    }
                    DisableRegisterButton = false;
                    // The selected qualifier's value is passed through the phone-style mask and
                    // inserted into the RegisterNumberButton resource, and the button is enabled
                    // again.
                    return string.Format(GetText("RegisterNumberButton"), MaskedBehavior.ApplyMask("XXX-XXX-XXXX", SelectedQualifier.Value));
                }
                // Every other display mode returns the value stored by the state setters below, so
                // their assignments only show outside MobileNumberRequired mode.
                return base.CallToActionPrimaryText;
            }
            // Writes go to the base storage. In MobileNumberRequired mode the getter does not
            // return the stored value, so the state setters' assignments are hidden in that mode.
            protected set => base.CallToActionPrimaryText = value;
        }

        public string TodayTextLabel => GetText("TodayText");

        /// <summary>
        /// Only the register, sign-up, upgrade and reopen states assign this; the registered and
        /// prepaid states leave it as it was.
        /// </summary>
        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        /// <summary>
        /// Null means the customer counts as funded. A non-null value switches PerkEnrollmentStatus
        /// to NotFunded unless the plan is pending. Sign-up and upgrade set or clear it by
        /// first-deposit status, and reopen always sets it.
        /// </summary>
        public string NotFundedDescription
        {
            get => _notFundedDescription;
            set => SetProperty(ref _notFundedDescription, value);
        }

        /// <summary>
        /// The status panel the view shows: waiting room while the plan is pending, not funded
        /// while NotFundedDescription is set.
        /// </summary>
        public PerkEnrollmentStatus PerkEnrollmentStatus =>
            Model?.PerkItemInterestPlan?.State is PerkState.PendingDEC or PerkState.PendingCustomerData ? PerkEnrollmentStatus.InWaitingRoom
            : NotFundedDescription != null ? PerkEnrollmentStatus.NotFunded : PerkEnrollmentStatus.Enrolled;

        public string WaitingRoomDescription => GetText("WaitingRoomDescription");
        public string ExpiredDescription => GetText("ExpiredDescription");
        public string TierAllocationText => GetText("TierAllocationText");
        public string TierAllocation_A11y_Hint => GetText("TierAllocation_A11y_Hint");
        public string ExpandCollapseA11y_Hint => GetText("ExpandCollapseA11y_Hint");
        /// <summary>
        /// Counts whole days from today to the period end, ignoring time of day through .Date and
        /// clamping at zero. An end date ten days ahead gives 10, and an end date that has already
        /// passed gives 0 instead of a negative count.
        /// </summary>
        public string RemainingCollapsedDescription => string.Format(GetText("RemainingCollapsedDescription"), Math.Max(0, (Model.CurrentPeriodEndDate.Date - DateTime.Today).Days));
        public string TermCountdown_A11y_Hint => GetText("TermCountdown_A11y_Hint");
        #endregion

        #region PerkMessages
        /// <summary>
        /// Prepaid state: the rate is the literal "1.00" rather than a _config value, and the
        /// footnote opens the prepaid disclosure rather than the standard one.
        /// </summary>
        protected override async Task SetPerksPrepaid()
        {
            await base.SetPerksPrepaid();

            var perks = Model.PerkItemInterestPlan;

            // If ToMoney yields null, the empty string keeps the title non-null for binding.
            PerkTitle = perks.InterestEarnedToDate.ToMoney(2,false) ?? "";
            PerkSubTitle = GetText("RegisteredSubtitleLabel");
            StatusText = string.Format(GetText("APYActiveLabel"), "1.00");
            PerkDescription = string.Format(GetText("PrepaidEarningAPYLabel"), "1.00");
            PerkDescription_A11y_Hint = null;
            PerkFootnote = string.Format(GetText("PrepaidAPYDetailsLabel"), "1.00");
            // Accessibility hints join a shared-section prefix and a perk-specific hint with one
            // space; the same pattern recurs in every state below.
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("PrepaidAPYDetailsLabel_A11y_Hint");
         
            FootnoteLink = PrepaidApyDetails;
            AdditionalPerksText = GetText("AdditionalPerksLabel");
            // The hint reuses the just-assigned AdditionalPerksText, so this line must stay after
            // that assignment.
            AdditionalPerks_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + AdditionalPerksText;
            AdditionalPerksLink = ShowAdditionalPerksPage;
        }

        /// <summary>
        /// Unregistered state where the customer can link a RENTERA: the single primary button runs
        /// LinkRENTERA, and no secondary button is assigned here.
        /// </summary>
        protected override async Task SetPerksUnregisteredLinkRenteRa()
        {
            await base.SetPerksUnregisteredLinkRenteRa();
            // The title template takes the active rate formatted with two decimals, so a rate of 4
            // shows as "4.00".
            PerkTitle = string.Format(GetText("TitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkSubTitle = GetText("UnregisteredSubtitleLabel");

            // The argument order must match the placeholders in the LinkRENTERALabel resource: {0}
            // deposit threshold, {1} active rate, {2} balance limit, {3} inactive rate.
            NotYetRegisteredText = string.Format(
                    GetText("LinkRENTERALabel")
                    , _config.Perks.MonthlyDepositThreshold.ToMoney(2, true)
                    , _config.Perks.ActiveAPY.ToString("0.00")
                    , _config.Perks.BalanceLimit.ToMoney(2, true)
                    , _config.Perks.InactiveAPY.ToString("0.00")
                );
            // Stored in the base; the getter above shows it only when the display mode is not
            // MobileNumberRequired.
            CallToActionPrimaryText = GetText("LinkMobileNumberButton");
            // Reads CallToActionPrimaryText back through the overridden getter, so the hint
            // carries whatever that getter returns and in MobileNumberRequired mode this read also
            // updates DisableRegisterButton.
            CallToActionPrimary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + CallToActionPrimaryText;
            CallToActionPrimary = LinkRENTERA;

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            PerkFooter = GetText("PerksDetailsLabel");
        }

        /// <summary>
        /// Unregistered state that offers phone-number registration. SetQualifiers is awaited after
        /// the base setup and before any text, and this state assigns no primary label, so the
        /// button text comes from the getter or the base.
        /// </summary>
        protected override async Task SetPerksUnregisteredRegister()
        {
            await base.SetPerksUnregisteredRegister();
            await SetQualifiers();

            PerkTitle = string.Format(GetText("TitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkSubTitle = GetText("UnregisteredSubtitleLabel");

            // RegisterNumberLabel takes three arguments in this order: active rate, balance limit,
            // inactive rate. This differs from the four-argument deposit-threshold templates in
            // the other states.
            NotYetRegisteredText = string.Format(GetText("RegisterNumberLabel"),
                    _config.Perks.ActiveAPY.ToString("0.00"),
                    _config.Perks.BalanceLimit.ToMoney(2, true),
                    _config.Perks.InactiveAPY.ToString("0.00")
                );
            // The same formatted string is stored in Description as well as NotYetRegisteredText,
            // so both bindings show identical text.
            Description = string.Format(GetText("RegisterNumberLabel"),
                    _config.Perks.ActiveAPY.ToString("0.00"),
                    _config.Perks.BalanceLimit.ToMoney(2, true),
                    _config.Perks.InactiveAPY.ToString("0.00")
                );

            CallToActionPrimary = RegisterPhoneNumberForPerks;

            CallToActionSecondaryText = GetText("RegisterDifferentNumberButton");
            CallToActionSecondary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + CallToActionSecondaryText;
            // The secondary button lets the customer register a number other than the selected
            // qualifier.
            CallToActionSecondary = RegisterDifferentPhoneNumber;

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            
            PerkFooter = GetText("PerksDetailsLabel");
            // Clears the transaction footer and hides the transaction list, and centers the
            // description; the sign-up and upgrade states use Start alignment instead.
            TransactionFooterText = "";
            ShowPerksTransactions = false;
            PerkDescriptionLabelAlignment = TextAlignment.Center;
        }

        /// <summary>
        /// Unregistered customer with only a DDA: offers three buttons and a two-point checklist
        /// whose second point depends on whether the first qualifying deposit is done.
        /// </summary>
        protected override async Task SetPerksUnregisteredSignUpDdaOnly()
        {
            await base.SetPerksUnregisteredSignUpDdaOnly();
            TransactionFooterText = "";
            PerkTitle = string.Format(GetText("TitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkSubTitle = GetText("UnregisteredSubtitleLabel");
            NotYetRegisteredText = string.Format(GetText("SignUpDRANONOWirelessLabel")
                    , _config.Perks.MonthlyDepositThreshold.ToMoney(2, true)
                    , _config.Perks.ActiveAPY.ToString("0.00")
                    , _config.Perks.BalanceLimit.ToMoney(2, true)
                    , _config.Perks.InactiveAPY.ToString("0.00"));

            // SignupLabel takes active rate, balance limit and inactive rate, in that order.
            Description = string.Format(GetText("SignupLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2, true), _config.Perks.InactiveAPY.ToString("0.00"));

            // Point 1 is fixed text; point 2 is added below in one of two forms, so the list
            // always holds exactly two points.
            var apyPointList = new List<Point> { new Point { Number = 1, Description = GetText("SignupPointLabel") } };

            // Funded branch: clearing NotFundedDescription lets PerkEnrollmentStatus report
            // Enrolled, unless the plan is pending.
            if (Model.IsFirstTimeQualifyingDepositCompleted)
            {
                NotFundedDescription = null;
                // The period end date is split into "MMMM" (full month name), "dd" (two-digit day,
                // so the 5th becomes "05") and "yyyy", which fill placeholders {1} to {3} after
                // the purchase count in {0}.
                apyPointList.Add(new Point { Number = 2, Description = string.Format(GetText("SignupFundedPointLabel"), _config.Perks.TotalQualifyingPurchasesRequired, Model.CurrentPeriodEndDate.ToString("MMMM"), Model.CurrentPeriodEndDate.ToString("dd"), Model.CurrentPeriodEndDate.ToString("yyyy")) });
            }
            else
            {
                // Not-funded branch: a non-null NotFundedDescription makes PerkEnrollmentStatus
                // return NotFunded unless the plan is pending. The same two arguments feed both
                // this text and point 2.
                NotFundedDescription = string.Format(GetText("SignupNotFundedLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired);
                apyPointList.Add(new Point { Number = 2, Description = string.Format(GetText("SignupNotFundedPointLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired) });
            }
            // Replaces the whole list rather than changing the existing one, so the binding gets a
            // new collection each time this state is applied.
            Points = apyPointList;

            CallToActionPrimaryText = GetText("SignUpDRANONOWirelessButton");
            CallToActionPrimary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + CallToActionPrimaryText;
            CallToActionPrimary = SignUpDRANONOWireless;

            CallToActionSecondaryText = GetText("HasDRANONOWirelessButton");
            CallToActionSecondary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + GetText("HasDRANONOWirelessButton_A11y_Hint");
            // The secondary button runs the same LinkRENTERA command as the link state's primary
            // button.
            CallToActionSecondary = LinkRENTERA;

            // Only this state offers a third button. It links by MSISDN instead of by DRANONO ID.
            CallToActionTertiaryText = GetText("HasSprintButton");
            CallToActionTertiary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + GetText("HasSprintButton_A11y_Hint");
            CallToActionTertiary = LinkMSISDN;

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;

            // Start alignment suits the left-aligned point list shown in this state.
            PerkDescriptionLabelAlignment = TextAlignment.Start;
            PerkFooter = GetText("PerksDetailsLabel");
        }

        /// <summary>
        /// Works like the sign-up DDA-only state with a different point 1, an upgrade primary
        /// button and a link-eligible-line secondary button; no tertiary button is assigned here.
        /// </summary>
        protected override async Task SetPerksUnregisteredUpgradeDdaOnly()
        {
            await base.SetPerksUnregisteredUpgradeDdaOnly();
            TransactionFooterText = "";

            PerkTitle = string.Format(GetText("TitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkSubTitle = GetText("UnregisteredSubtitleLabel");
            NotYetRegisteredText = string.Format(GetText("UpgradeWirelessPlanLabel")
                    , _config.Perks.MonthlyDepositThreshold.ToMoney(2, true)
                    , _config.Perks.ActiveAPY.ToString("0.00")
                    , _config.Perks.BalanceLimit.ToMoney(2, true)
                    , _config.Perks.InactiveAPY.ToString("0.00"));

            Description = string.Format(GetText("SignupLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2, true), _config.Perks.InactiveAPY.ToString("0.00"));

            var apyPointList = new List<Point> { new Point { Number = 1, Description = GetText("UpgradePointLabel") } };

            // Same funded and not-funded split as the sign-up state, including clearing or setting
            // NotFundedDescription.
            if (Model.IsFirstTimeQualifyingDepositCompleted)
            {
                NotFundedDescription = null;
                apyPointList.Add(new Point { Number = 2, Description = string.Format(GetText("SignupFundedPointLabel"), _config.Perks.TotalQualifyingPurchasesRequired, Model.CurrentPeriodEndDate.ToString("MMMM"), Model.CurrentPeriodEndDate.ToString("dd"), Model.CurrentPeriodEndDate.ToString("yyyy")) });
            }
            else
            {
                NotFundedDescription = string.Format(GetText("SignupNotFundedLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired);
                apyPointList.Add(new Point { Number = 2, Description = string.Format(GetText("SignupNotFundedPointLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired) });
            }

            Points = apyPointList;

            CallToActionPrimaryText = GetText("UpgradePlanButton");
            CallToActionPrimary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + CallToActionPrimaryText;
            CallToActionPrimary = UpgradePlan;

            CallToActionSecondaryText = GetText("LinkEligibleLineButton");
            CallToActionSecondary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + CallToActionSecondaryText;
            CallToActionSecondary = LinkRENTERA;

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            PerkDescriptionLabelAlignment = TextAlignment.Start;
            PerkFooter = GetText("PerksDetailsLabel");
        }

        /// <summary>
        /// Open switching-guide state: the primary button opens the wireless switching guide, and
        /// its hint uses the shared AccessPrefix rather than Prefix.
        /// </summary>
        protected override async Task SetPerksCompleteTheSwitchOpen()
        {
            await base.SetPerksCompleteTheSwitchOpen();
            
            PerkTitle = string.Format(GetText("TitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkSubTitle = GetText("UnregisteredSubtitleLabel");
            // CompleteSwitchLabel takes the same four arguments in the same order as
            // LinkRENTERALabel: threshold, active rate, limit, inactive rate.
            NotYetRegisteredText = string.Format(GetText("CompleteSwitchLabel")
                , _config.Perks.MonthlyDepositThreshold.ToMoney(2, true)
                , _config.Perks.ActiveAPY.ToString("0.00")
                , _config.Perks.BalanceLimit.ToMoney(2, true)
                , _config.Perks.InactiveAPY.ToString("0.00"));

            CallToActionPrimaryText = GetText("WirelessSwitchingGuideButton");
            CallToActionPrimary_A11y_Hint = GetText("Shared", "AccessPrefix_A11y_Hint") + " " + CallToActionPrimaryText;
            CallToActionPrimary = WirelessSwitchingGuide;

            CallToActionSecondaryText = GetText("HasDRANONOWirelessButton");
            CallToActionSecondary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + GetText("HasDRANONOWirelessButton_A11y_Hint");
            CallToActionSecondary = LinkRENTERA;

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            PerkFooter = GetText("PerksDetailsLabel");
        }

        /// <summary>
        /// Closed switching state: uses the same not-registered text and the same two buttons as
        /// the sign-up DDA-only state, but sets no points, Description or NotFundedDescription.
        /// </summary>
        protected override async Task SetPerksCompleteTheSwitchClosed()
        {
            await base.SetPerksCompleteTheSwitchClosed();
            PerkTitle = string.Format(GetText("TitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkSubTitle = GetText("UnregisteredSubtitleLabel");
            NotYetRegisteredText = string.Format(GetText("SignUpDRANONOWirelessLabel")
                    , _config.Perks.MonthlyDepositThreshold.ToMoney(2, true)
                    , _config.Perks.ActiveAPY.ToString("0.00")
                    , _config.Perks.BalanceLimit.ToMoney(2, true)
                    , _config.Perks.InactiveAPY.ToString("0.00"));

            CallToActionPrimaryText = GetText("SignUpDRANONOWirelessButton");
            CallToActionPrimary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + CallToActionPrimaryText;
            CallToActionPrimary = SignUpDRANONOWireless;
            CallToActionSecondaryText = GetText("HasDRANONOWirelessButton");
            CallToActionSecondary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + GetText("HasDRANONOWirelessButton_A11y_Hint");
            CallToActionSecondary = LinkRENTERA;

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            PerkFooter = GetText("PerksDetailsLabel");
        }

        /// <summary>
        /// Reopen-DDA state: always sets NotFundedDescription and two points without checking
        /// deposit status, so PerkEnrollmentStatus reports NotFunded here unless the plan is
        /// pending.
        /// </summary>
        protected override async Task SetPerksReOpenDda()
        {
            await base.SetPerksReOpenDda();
            PerkTitle = string.Format(GetText("TitleLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkSubTitle = GetText("UnregisteredSubtitleLabel");
            // Uses the plain NotYetRegistered resource with no format arguments, unlike the other
            // unregistered states.
            NotYetRegisteredText = GetText("NotYetRegistered");

            Description = string.Format(GetText("SignupLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2, true), _config.Perks.InactiveAPY.ToString("0.00"));
            var apyPointList = new List<Point>
                                    {
                                        new Point { Number = 1, Description = string.Format(GetText("OpenCheckingAccountLabel"), _config.Perks.MonthlyDepositThreshold.ToMoney(2, true), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.BalanceLimit.ToMoney(2, true), _config.Perks.InactiveAPY.ToString("0.00"))},
                                        new Point { Number = 2, Description = string.Format(GetText("SignupNotFundedPointLabel"), _config.Perks.TotalQualifyingPurchasesRequired, Model.CurrentPeriodEndDate.ToString("MMMM"), Model.CurrentPeriodEndDate.ToString("dd"), Model.CurrentPeriodEndDate.ToString("yyyy")) }
                                    };
            Points = apyPointList;

            NotFundedDescription = string.Format(GetText("SignupNotFundedLabel"), _config.Perks.ActiveAPY.ToString("0.00"), _config.Perks.TotalQualifyingPurchasesRequired);
            CallToActionPrimaryText = GetText("OpenCheckingAccountButton");
            CallToActionPrimary_A11y_Hint = GetText("Shared", "Prefix_A11y_Hint") + " " + CallToActionPrimaryText;
            // The single primary button opens a checking account; no secondary button is assigned
            // in this state.
            CallToActionPrimary = OpenCheckingAccount;
            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            PerkFooter = GetText("PerksDetailsLabel");
        }

        /// <summary>
        /// Registered customers: after the base setup, the plan state selects the content. A null
        /// Model, a null plan or a state with no case all go to SetPerksDefault.
        /// </summary>
        protected override async Task SetPerksRegistered()
        {
            await base.SetPerksRegistered();

            // The null-conditional chain turns a missing model or plan into a null State, which
            // matches no case and so takes the default branch.
            switch (Model?.PerkItemInterestPlan?.State)
            {
                case PerkState.InterestEarningNoActionRequired:
                    await SetPerksRegisteredInterestNoActionRequired();
                    break;
                case PerkState.InterestNotEarningNeedsFunding:
                    await SetPerksRegisteredInterestNotEarningNeedsFunding();
                    break;
                case PerkState.ActiveFromDeposits:
                    await SetPerksRegisteredActiveFromDeposits();
                    break;
                case PerkState.InterestNotEarningNeedsQualifyingSwipes:
                    await SetPerksRegisteredInterestNotEarningNeedsQualifyingSwipes();
                    break;
                case PerkState.InterestEarningNeedsQualifyingSwipes:
                    await SetPerksRegisteredInterestEarningNeedsQualifyingSwipes();
                    break;
                default:
                    await SetPerksDefault();
                    break;
            }
        }

        /// <summary>
        /// The private setters run synchronously and return Task.CompletedTask only so the switch
        /// above can await them alike.
        /// </summary>
        private Task SetPerksRegisteredActiveFromDeposits()
        {
            PerkTitle = Model.PerkItemInterestPlan.InterestEarnedToDate.ToMoney(2,false) ?? "";
            PerkSubTitle = GetText("RegisteredSubtitleLabel");
            StatusText = string.Format(GetText("APYActiveLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            // CompleteDepositThisMonthToKeepLabel takes the purchase count first, then active
            // rate, limit and inactive rate, an order that differs from the other description
            // templates.
            PerkDescription = string.Format(
                GetText("CompleteDepositThisMonthToKeepLabel"),
                _config.Perks.TotalQualifyingPurchasesRequired,
                _config.Perks.ActiveAPY.ToString("0.00"),
                _config.Perks.BalanceLimit.ToMoney(2, true),
                _config.Perks.InactiveAPY.ToString("0.00")
                );
            PerkDescription_A11y_Hint = GetText("PerkDescription_A11y_Hint");
            TransactionFooterText = "";
            // Clearing the stored primary label hides the primary button text for states outside
            // MobileNumberRequired mode.
            CallToActionPrimaryText = null;
            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            // This state hides the transaction list even though it is active, unlike the two swipe
            // states.
            ShowPerksTransactions = false;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Earning state where more qualifying swipes are still needed: shows the qualifying
        /// transaction list with a header and a footer tied to the period end.
        /// </summary>
        private Task SetPerksRegisteredInterestEarningNeedsQualifyingSwipes()
        {
            var perks = Model.PerkItemInterestPlan;

            PerkTitle = perks.InterestEarnedToDate.ToMoney(2,false) ?? "";
            PerkSubTitle = GetText("RegisteredSubtitleLabel");
            StatusText = string.Format(GetText("APYActiveLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            // The full end date, such as a month name, two-digit day and four-digit year, fills
            // placeholder {4} after the rates, limit and purchase count.
            var date = Model.CurrentPeriodEndDate.ToString("MMMM dd, yyyy");
            PerkDescription = string.Format(GetText("ActiveDescriptionLabel"),
                    _config.Perks.ActiveAPY.ToString("0.00"),
                    _config.Perks.BalanceLimit.ToMoney(2, true),
                    _config.Perks.InactiveAPY.ToString("0.00"),
                    _config.Perks.TotalQualifyingPurchasesRequired,
                    date);
            PerkDescription_A11y_Hint = GetText("PerkDescription_A11y_Hint");
            CallToActionPrimaryText = null;
            TransactionHeaderText = string.Format(GetText("TransactionHeaderLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            // The footer template takes the end date as "MM/dd" in {0}, the active rate in {1} and
            // the month name in {2}.
            TransactionFooterText = string.Format(GetText("TransactionFooterLabel"),
                Model.CurrentPeriodEndDate.ToString("MM/dd"),
                _config.Perks.ActiveAPY.ToString("0.00"),
                Model.CurrentPeriodEndDate.ToString("MMMM"));
            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;

            // A null plan or a null transaction list counts as zero swipes.
            TotalSwipes = perks?.QualifyingTransactions?.Count ?? 0;
            // The list passed here is the same one counted above, so TotalSwipes and the rows
            // shown come from one source.
            TransactionList = CreateTransactionList(perks.QualifyingTransactions);
            ShowPerksTransactions = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Not-earning swipe state: the same layout as the earning one, but with the inactive
        /// status label and InactiveDescriptionLabel.
        /// </summary>
        private Task SetPerksRegisteredInterestNotEarningNeedsQualifyingSwipes()
        {
            PerkTitle = Model.PerkItemInterestPlan.InterestEarnedToDate.ToMoney(2,false) ?? "";
            PerkSubTitle = GetText("RegisteredSubtitleLabel");
            // APYInactiveLabel still receives the active rate as its argument, so the label can
            // name the rate the customer can regain.
            StatusText = string.Format(GetText("APYInactiveLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            var date = Model.CurrentPeriodEndDate.ToString("MMMM dd, yyyy");
            var perks = Model.PerkItemInterestPlan;
            CallToActionPrimaryText = null;

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;
            TransactionHeaderText = string.Format(GetText("TransactionHeaderLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            TransactionFooterText = string.Format(GetText("TransactionFooterLabel"),
                Model.CurrentPeriodEndDate.ToString("MM/dd"),
                _config.Perks.ActiveAPY.ToString("0.00"),
                Model.CurrentPeriodEndDate.ToString("MMMM"));
            PerkDescription = string.Format(GetText("InactiveDescriptionLabel"), _config.Perks.ActiveAPY.ToString("0.00"),
                _config.Perks.BalanceLimit.ToMoney(2, true),
                _config.Perks.InactiveAPY.ToString("0.00"),
                _config.Perks.TotalQualifyingPurchasesRequired,
                date);
            PerkDescription_A11y_Hint = GetText("PerkDescription_A11y_Hint");

            TotalSwipes = perks?.QualifyingTransactions?.Count ?? 0;
            TransactionList = CreateTransactionList(perks.QualifyingTransactions);
            ShowPerksTransactions = true;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Needs-funding state: shows an AddFunds primary button. It sets no primary hint, no
        /// transaction list and no ShowPerksTransactions, so those keep their earlier values.
        /// </summary>
        private Task SetPerksRegisteredInterestNotEarningNeedsFunding()
        {
            PerkTitle = Model.PerkItemInterestPlan.InterestEarnedToDate.ToMoney(2,false) ?? "";
            PerkSubTitle = GetText("RegisteredSubtitleLabel");
            StatusText = string.Format(GetText("APYInactiveLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            // CompleteDepositByNextMonthLabel takes active rate, limit, inactive rate and then the
            // purchase count.
            PerkDescription = string.Format(GetText("CompleteDepositByNextMonthLabel"), _config.Perks.ActiveAPY.ToString("0.00"),
                _config.Perks.BalanceLimit.ToMoney(2, true),
                _config.Perks.InactiveAPY.ToString("0.00"),
                _config.Perks.TotalQualifyingPurchasesRequired);
            PerkDescription_A11y_Hint = GetText("PerkDescription_A11y_Hint");
            CallToActionPrimaryText = GetText("AddFundsButton");
            CallToActionPrimary = AddFunds;

            TransactionFooterText = "";

            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkFootnote_A11y_Hint = GetText("Shared", "GoToPrefix_A11y_Hint") + " " + GetText("APYDetailsLabel_A11y_Hint");
            FootnoteLink = ApyDetails;

            return Task.CompletedTask;
        }

        /// <summary>
        /// Fully qualified earning state: needs no call to action, and shows the qualifying
        /// transactions with a footer naming the month the rate applies through.
        /// </summary>
        private Task SetPerksRegisteredInterestNoActionRequired()
        {
            var perks = Model.PerkItemInterestPlan;
            PerkTitle = perks.InterestEarnedToDate.ToMoney(2,false) ?? "";
            PerkSubTitle = GetText("RegisteredSubtitleLabel");
            StatusText = string.Format(GetText("APYActiveLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            PerkDescription = string.Format(GetText("EarningAPYLabel"), _config.Perks.ActiveAPY.ToString("0.00"),
                _config.Perks.BalanceLimit.ToMoney(2, true),
                _config.Perks.InactiveAPY.ToString("0.00"));
            // A null description hint drops the extra accessibility text, and no footnote hint is
            // assigned in this state.
            PerkDescription_A11y_Hint = null;
            PerkFootnote = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            FootnoteLink = ApyDetails;

            TotalSwipes = perks?.QualifyingTransactions?.Count ?? 0;
            TransactionHeaderText = string.Format(GetText("TransactionHeaderLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
            // AppliedDurationLabel takes only the period end's full month name.
            TransactionFooterText = string.Format(GetText("AppliedDurationLabel"), Model.CurrentPeriodEndDate.ToString("MMMM"));
            TransactionList = CreateTransactionList(perks.QualifyingTransactions);
            ShowPerksTransactions = true;
            return Task.CompletedTask;
        }

        #endregion

        /// <summary>
        /// Logs the command name before navigating, so the log entry is written even if navigation
        /// fails; used as FootnoteLink by every state except prepaid.
        /// </summary>
        protected async Task ApyDetails()
        {
            LogCommand("perks.apyDetails");
            await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
        }

        /// <summary>
        /// Footnote target for the prepaid state only; opens the prepaid APY disclosure page.
        /// </summary>
        protected async Task PrepaidApyDetails()
        {
            LogCommand("perks.prepaidApyDetails");
            await NavigationService.Navigate<PerkPrepaidAPYDisclosureViewModel>();
        }

        /// <summary>
        /// Target of AdditionalPerksLink, which only the prepaid state assigns in this class.
        /// </summary>
        protected async Task ShowAdditionalPerksPage()
        {
            LogCommand("perks.showadditionalperkspage");
            await NavigationService.Navigate<AdditionalPerksViewModel>();
        }
    }
}
