/*
 * Declares the bindable properties of a perk-progress view and builds the text showing how many
 * qualifying purchases are left. Setting a non-null APYPerkStatus calls RefreshControl, so a bound
 * status change redraws the view. UpdateEndEarningLabels reads PerkQualifierStatus,
 * QualifyingSwipes and QualifyingCardTransactionsRemaining, so these should be set before it runs.
 */
using System;
using System.Runtime.CompilerServices;
using ValvaLor.Core.Models;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ModelLayer;
using Xamarin.Essentials;

namespace ValvaLor.Core.Controls
{
    public partial class PerkQualifier : ContentView
    {
        public static readonly BindableProperty PerkQualifierStatusProperty = BindableProperty.Create(
            propertyName: nameof(PerkQualifierStatus),
            returnType: typeof(PerkQualifierStatus),
            declaringType: typeof(PerkQualifier),
            defaultValue: null,
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty PerkTypeProperty =
            BindableProperty.Create(nameof(PerkType), typeof(PerkType), typeof(PerkQualifier), PerkType.APY);

        /// <summary>
        /// TwoWay, so when the control itself changes IsExpanded, the new value is written back to
        /// the bound source.
        /// </summary>
        public static readonly BindableProperty IsExpandedProperty =
            BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(PerkQualifier), false, BindingMode.TwoWay);

        public static readonly BindableProperty IsExpandableProperty =
            BindableProperty.Create(nameof(IsExpandable), typeof(bool), typeof(PerkQualifier), false);

        public static readonly BindableProperty APYPerkStatusProperty =
            BindableProperty.Create(propertyName: nameof(APYPerkStatus),
                returnType: typeof(APYPerkStatus?),
                declaringType: typeof(PerkQualifier),
                defaultBindingMode: BindingMode.OneWay,
                validateValue: null,
                propertyChanged: (b, o, n) =>
                {
                    PerkQualifier view = (PerkQualifier)b;
                    // A null new value skips the refresh, so clearing the status leaves the view
                    // as it was last drawn.
                    if (n is not null)
                        view.RefreshControl();
                },
                propertyChanging: null, coerceValue: null, defaultValueCreator: null);

        public static readonly BindableProperty QualifyingSwipesProperty =
            BindableProperty.Create(nameof(QualifyingSwipes), typeof(int), typeof(PerkQualifier));

        public static readonly BindableProperty QualifyingCardTransactionsRemainingProperty =
            BindableProperty.Create(nameof(QualifyingCardTransactionsRemaining), typeof(int), typeof(PerkQualifier));

        public static readonly BindableProperty CurrentPeriodEndDateProperty =
            BindableProperty.Create(nameof(CurrentPeriodEndDate), typeof(DateTime), typeof(PerkQualifier));

        public static readonly BindableProperty IsLinkActiveProperty =
            BindableProperty.Create(nameof(IsLinkActive), returnType: typeof(bool), typeof(PerkQualifier), defaultValue: false);

        public static readonly BindableProperty ShowDaysRemainingNoLinkProperty =
            BindableProperty.Create(nameof(ShowDaysRemainingNoLink),
                returnType: typeof(bool), typeof(PerkQualifier), defaultValue: false
            );

        /// <summary>
        /// The footer is the only flag here that defaults to true; the other bool properties start
        /// false.
        /// </summary>
        public static readonly BindableProperty IsFooterShownProperty =
       BindableProperty.Create(nameof(IsFooterShown),
           returnType: typeof(bool), typeof(PerkQualifier), defaultValue: true);

        private void UpdateEndEarningLabels()
        {
            // With no purchases counted yet (Start status or zero swipes), the label shows the
            // total required from configuration. Otherwise it shows the remaining count. For
            // example, if QualifyingSwipes is 3 and QualifyingCardTransactionsRemaining is 7, the
            // "MoreToGoLabel" text is formatted with 7. Either check alone is enough to pick the
            // total, so a Start status wins even if swipes are above zero.
            if (PerkQualifierStatus == PerkQualifierStatus.Start || QualifyingSwipes == 0)
                EndEarningLabel = string.Format(GetText("ToGoLabel"), _config.Perks.TotalQualifyingPurchasesRequired);
            else
                EndEarningLabel = string.Format(GetText("MoreToGoLabel"), QualifyingCardTransactionsRemaining);
        }
    }
}
