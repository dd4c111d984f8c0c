/*
 * A Xamarin.Forms view that shows progress toward an APY perk. Bindable inputs are the qualifier
 * status, the perk type, the APY perk status, the period end date and the link flag.
 * RefreshControl turns these into visibility flags and localized label strings, and each setter
 * raises OnPropertyChanged so the XAML bindings update. Services come from the MvvmCross IoC
 * container when the view is constructed. The command opens the qualifying-purchases progress
 * screen only while IsLinkActive is true.
 */
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Models.Transactions;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.Navigation;
using System;
using ValvaLor.Core.ViewModels.PerksQualifier;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    public partial class PerkQualifier : ContentView
    {
        /// <summary>
        /// Supplies Perks.ActiveAPY and Perks.TotalQualifyingPurchasesRequired, which are formatted
        /// into the labels.
        /// </summary>
        private readonly Config _config;
        private readonly IMvxTextProvider _textProvider;
        private readonly IMvxNavigationService _navigationService;

        /// <summary>
        /// Backing fields for display state that is computed in code rather than bound in from
        /// outside, so the setters below raise change notification by hand.
        /// </summary>
        private bool _isPerksQualifierShown, _isProgressBarShown;
        private string _startEarningLabel, _endEarningLabel, _endEarningLabel_A11y_Hint, _qualifyingPurchasesDateLabel;
        private IMvxAsyncCommand _seeQualifyingTransactionsCommand;

        /// <summary>
        /// Config, IMvxTextProvider and IMvxNavigationService must already be registered in the
        /// MvvmCross container when this view is created, because they are resolved here rather
        /// than injected.
        /// </summary>
        public PerkQualifier()
        {
            InitializeComponent();
            _config = Mvx.IoCProvider.Resolve<Config>();
            _textProvider = Mvx.IoCProvider.Resolve<IMvxTextProvider>();
            _navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
        }

        public PerkQualifierStatus PerkQualifierStatus
        {
            get => (PerkQualifierStatus)GetValue(PerkQualifierStatusProperty);
            set => SetValue(PerkQualifierStatusProperty, value);
        }

        public PerkType PerkType
        {
            get => (PerkType)GetValue(PerkTypeProperty);
            set => SetValue(PerkTypeProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public bool IsExpandable
        {
            get => (bool)GetValue(IsExpandableProperty);
            set => SetValue(IsExpandableProperty, value);
        }

        /// <summary>
        /// Nullable on purpose: RefreshControl returns without touching any label while this is
        /// null, so it gates the whole refresh.
        /// </summary>
        public APYPerkStatus? APYPerkStatus
        {
            get => (APYPerkStatus?)GetValue(APYPerkStatusProperty);
            set => SetValue(APYPerkStatusProperty, value);
        }

        public int QualifyingSwipes
        {
            get => (int)GetValue(QualifyingSwipesProperty);
            set => SetValue(QualifyingSwipesProperty, value);
        }

        public int QualifyingCardTransactionsRemaining
        {
            get => (int)GetValue(QualifyingCardTransactionsRemainingProperty);
            set => SetValue(QualifyingCardTransactionsRemainingProperty, value);
        }

        public DateTime CurrentPeriodEndDate
        {
            get => (DateTime)GetValue(CurrentPeriodEndDateProperty);
            set => SetValue(CurrentPeriodEndDateProperty, value);
        }

        public bool IsLinkActive
        {
            get => (bool)GetValue(IsLinkActiveProperty);
            set => SetValue(IsLinkActiveProperty, value);
        }

        public bool ShowDaysRemainingNoLink
        {
            get => (bool)GetValue(ShowDaysRemainingNoLinkProperty);
            set => SetValue(ShowDaysRemainingNoLinkProperty, value);
        }

        /// <summary>
        /// Set by RefreshControl to true for every qualifier status except NotStarted.
        /// </summary>
        public bool IsPerksQualifierShown
        {
            get => _isPerksQualifierShown;
            set
            {
                _isPerksQualifierShown = value;
                OnPropertyChanged(nameof(IsPerksQualifierShown));
            }
        }

        public bool IsProgressBarShown
        {
            get => _isProgressBarShown;
            set
            {
                _isProgressBarShown = value;
                OnPropertyChanged(nameof(IsProgressBarShown));
            }
        }

        public bool IsFooterShown
        {
            get => (bool)GetValue(IsFooterShownProperty);
            set => SetValue(IsFooterShownProperty, value);
        }

        public string StartEarningLabel
        {
            get => _startEarningLabel;
            set
            {
                _startEarningLabel = value;
                OnPropertyChanged(nameof(StartEarningLabel));
            }
        }

        public string EndEarningLabel
        {
            get => _endEarningLabel;
            set
            {
                _endEarningLabel = value;
                OnPropertyChanged(nameof(EndEarningLabel));
            }
        }

        public string EndEarningLabel_A11y_Hint
        {
            get => _endEarningLabel_A11y_Hint;
            set
            {
                _endEarningLabel_A11y_Hint = value;
                OnPropertyChanged(nameof(EndEarningLabel_A11y_Hint));
            }
        }

        public string QualifyingPurchasesDateLabel
        {
            get => _qualifyingPurchasesDateLabel;
            set
            {
                _qualifyingPurchasesDateLabel = value;
                OnPropertyChanged(nameof(QualifyingPurchasesDateLabel));
            }
        }

        /// <summary>
        /// Created on first access and cached, so bindings always get the same instance. When
        /// IsLinkActive is false, executing the command finishes without navigating; CanExecute
        /// does not read the flag.
        /// </summary>
        public IMvxAsyncCommand SeeQualifyingTransactionsCommand => _seeQualifyingTransactionsCommand
            ?? (_seeQualifyingTransactionsCommand = new MvxAsyncCommand(async () =>
                {
                    if (IsLinkActive)
                    {
                        await _navigationService.Navigate<QualifyingPurchasesProgressViewModel>();
                    }
                }));

        /// <summary>
        /// Every key is looked up in the "QualifierShared" text group.
        /// </summary>
        private string GetText(string key) => _textProvider.GetText("QualifierShared", key);

        /// <summary>
        /// Recomputes visibility and labels from the current inputs. Later steps overwrite earlier
        /// ones: the Completed case hides the progress bar and replaces the date label, and GYB
        /// replaces the start label chosen by the switch.
        /// </summary>
        private void RefreshControl()
        {
            if (APYPerkStatus == null)
                return;

            IsPerksQualifierShown = PerkQualifierStatus != PerkQualifierStatus.NotStarted;

            if (IsPerksQualifierShown)
            {
                // Provisional value; the Completed APY case below forces it to false even when the
                // qualifier status is not Completed.
                IsProgressBarShown = PerkQualifierStatus != PerkQualifierStatus.Completed;

                // "MMMM" gives the full month name and "M/d" gives month and day without padding,
                // for example month 3 day 5 becomes "3/5". Both use the current culture.
                var currentMonth = CurrentPeriodEndDate.ToString("MMMM");
                var endDateFormat = CurrentPeriodEndDate.ToString("M/d");
                // The placeholders are filled as {0} end date, {1} APY and {2} month name. An
                // ActiveAPY of 1.5 is formatted with "0.00" as "1.50".
                QualifyingPurchasesDateLabel = string.Format(GetText("QualifyingPurchasesDateLabel"), endDateFormat, _config.Perks.ActiveAPY.ToString("0.00"), currentMonth);
                switch (APYPerkStatus)
                {
                    case ModelLayer.APYPerkStatus.ActiveSwipesRemaining:
                        StartEarningLabel = string.Format(GetText("KeepEarningLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
                        break;
                    // The only branch that sets EndEarningLabel directly, using the required
                    // purchase count. It also swaps the date label for one that names just the
                    // month.
                    case ModelLayer.APYPerkStatus.Completed:
                        IsProgressBarShown = false;
                        StartEarningLabel = string.Format(GetText("CompletedEarningLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
                        EndEarningLabel = string.Format(GetText("CompletedTransactionsLabel"), _config.Perks.TotalQualifyingPurchasesRequired);
                        QualifyingPurchasesDateLabel = string.Format(GetText("AppliedDurationLabel"), currentMonth);
                        break;
                    // Covers every other APY status, which get the start-earning wording.
                    default:
                        StartEarningLabel = string.Format(GetText("StartEarningLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
                        break;
                }

                // Applied after the switch, so for GYB the start label is this fixed text no
                // matter which APY status was matched.
                if (PerkType == PerkType.GYB)
                {
                    StartEarningLabel = GetText("GYBEarningLabel");
                }

                // Skipped for Completed so that the labels set in that case are not overwritten.
                if (APYPerkStatus != ModelLayer.APYPerkStatus.Completed)
                {
                    UpdateEndEarningLabels();
                }
            }
        }
    }
}
