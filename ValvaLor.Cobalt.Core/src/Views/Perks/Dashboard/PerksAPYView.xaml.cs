/*
 * Connects a perks dashboard view model to the named XAML elements of this view through one
 * MvvmCross binding set. The set covers texts, accessibility hints, commands and the visibility of
 * three status panels. The constructor builds the element tree, clears IsBound and calls
 * OnBindingContextChanged itself, so the set is created and applied exactly once. Status panels
 * bind to the whole view model and pass it through the private ValueConverter, which runs one of
 * the three status tests. Tier rows read indexed entries of Qualifiers, and each tier wrapper's
 * border color comes from SelectedQualifier with a per-tier hex parameter.
 */
using System;
using System.Globalization;
using Xamarin.Forms.Xaml;
using MvvmCross.Binding;
using MvvmCross.Binding.BindingContext;
using ValvaLor.Cobalt.Core.Helper;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.Controls;
using Xamarin.Forms;
using Acr.UserDialogs;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ValvaLor.Cobalt.Core.ViewModels.Perks.Dashboard;

namespace ValvaLor.Cobalt.Core.Views.Perks.Dashboard
{
    public partial class PerksAPYView : BaseMvxContentView<PerksAPYViewModel>
    {
        public PerksAPYView() : base()
        {
            // The binding set below targets the fields this call assigns, so it must run before
            // the set is built.
            InitializeComponent();
            // The base constructor set the binding context before the named elements existed, so
            // the set is applied here, once they do.
            IsBound = false;
            // Calling the override directly builds the set even if no further context change ever
            // arrives.
            OnBindingContextChanged();
        }

        /// <summary>
        /// True until the named elements exist, and again once the binding set is applied.
        /// </summary>
        private bool IsBound { get; set; } = true;

        /// <summary>
        /// Builds every binding on one set and applies them together at the end; the base call runs
        /// first on every context change.
        /// </summary>
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // After the constructor's pass, IsBound stays true, so later context changes do not
            // stack a second set of bindings.
            if (!IsBound)
            {
                var bindableProperties = this.BindingContext as PerksAPYViewModel;

                var set = this.CreateBindingSet<PerksAPYView, PerksAPYViewModel>();

                set.Bind(TierAllocationLabel)
                    .For(x => x.Text)
                    .To(e => e.TierAllocationText)
                    .OneWay();

                set.Bind(TierAllocationLabel)
                    .For(BindingConstants.AccessibilityHint)
                    .To(e => e.TierAllocation_A11y_Hint)
                    .OneWay();

                // Targets the view itself, so the view model's text lands in the bindable
                // NotFundedDescription property declared below.
                set.Bind(this)
                    .For(x => x.NotFundedDescription)
                    .To(e => e.NotFundedDescription)
                    .OneWay();

                set.Bind(TierAllocationExpandCollapseLabel)
                    .For(BindingConstants.AccessibilityHint)
                    .To(e => e.ExpandCollapseA11y_Hint)
                    .OneWay();

                // Binding to e => e hands the whole view model to the converter, which shows the
                // panel only when IsNotFunded returns true.
                set.Bind(NotFundedView)
                    .For(BindingConstants.IsVisible)
                    .To(e => e)
                    .WithSourceToTargetConversion(new PerksAPYView.ValueConverter(IsNotFunded));

                set.Bind(WaitingRoomView)
                    .For(BindingConstants.IsVisible)
                    .To(e => e)
                    .WithSourceToTargetConversion(new PerksAPYView.ValueConverter(IsWaitingRoom));

                set.Bind(ExpiredView)
                    .For(BindingConstants.IsVisible)
                    .To(e => e)
                    .WithSourceToTargetConversion(new PerksAPYView.ValueConverter(IsExpired));

                // The countdown text is shown fully upper-cased through StringCaseConverter.
                set.Bind(TermCountdownLabel)
                    .For(x => x.Text)
                    .To(e => e.RemainingCollapsedDescription)
                    .WithConversion(new StringCaseConverter(), StringCaseConverter.ConversionTypes.UpperAllCase)
                    .OneWay();

                set.Bind(TermCountdownLabel)
                    .For(BindingConstants.AccessibilityHint)
                    .To(e => e.TermCountdown_A11y_Hint)
                    .OneWay();

                // The converter parameter picks an entry of Qualifiers by position: titles use
                // even indexes and amounts odd ones, so tier 1 reads 0 and 1, tier 2 reads 2 and
                // 3, and tier 3 reads 4 and 5.
                set.Bind(Tier1_Title)
                   .For(x => x.Text)
                   .To(e => e.Qualifiers)
                   .WithConversion(new ElementItemsSourceConverter(), 0)
                   .OneWay();

                set.Bind(Tier1_Amount)
                   .For(x => x.Text)
                   .To(e => e.Qualifiers)
                   .WithConversion(new ElementItemsSourceConverter(), 1)
                   .OneWay();

                // Each wrapper passes its own hex string to ColorBorderSelectedTierTag together
                // with SelectedQualifier; no mode is set here, unlike the text bindings.
                set.Bind(Tier1_Qualifier_Wrapper)
                    .For(x => x.BorderColor)
                    .To(e => e.SelectedQualifier)
                    .WithConversion(new ColorBorderSelectedTierTag(), "FFB000");

                set.Bind(Tier2_Title)
                   .For(x => x.Text)
                   .To(e => e.Qualifiers)
                   .WithConversion(new ElementItemsSourceConverter(), 2)
                   .OneWay();

                set.Bind(Tier2_Amount)
                   .For(x => x.Text)
                   .To(e => e.Qualifiers)
                   .WithConversion(new ElementItemsSourceConverter(), 3)
                   .OneWay();

                set.Bind(Tier2_Qualifier_Wrapper)
                    .For(x => x.BorderColor)
                    .To(e => e.SelectedQualifier)
                    .WithConversion(new ColorBorderSelectedTierTag(), "DF6D14");
    
                set.Bind(Tier3_Title)
                   .For(x => x.Text)
                   .To(e => e.Qualifiers)
                   .WithConversion(new ElementItemsSourceConverter(), 4)
                   .OneWay();

                set.Bind(Tier3_Amount)
                   .For(x => x.Text)
                   .To(e => e.Qualifiers)
                   .WithConversion(new ElementItemsSourceConverter(), 5)
                   .OneWay();

                set.Bind(Tier3_Qualifier_Wrapper)
                    .For(x => x.BorderColor)
                    .To(e => e.SelectedQualifier)
                    .WithConversion(new ColorBorderSelectedTierTag(), "707683");

                // Command bindings set no mode and take the binding default.
                set.Bind(CallToActionPrimaryButton)
                   .For(x => x.Command)
                   .To(e => e.CallToActionPrimaryCommand);

                set.Bind(CallToActionPrimaryButton)
                   .For(x => x.Text)
                   .To(e => e.CallToActionPrimaryText)
                   .OneWay();

                // The button is enabled when DisableRegisterButton is false and disabled when it
                // is true.
                set.Bind(CallToActionPrimaryButton)
                   .For(x => x.IsEnabled)
                   .To(e => e.DisableRegisterButton)
                   .WithConversion(new ValvaLor.Core.Converters.InverseBoolConverter())
                   .OneWay();

                set.Bind(CallToActionSecondaryButton)
                   .For(x => x.Command)
                   .To(e => e.CallToActionSecondaryCommand);

                set.Bind(CallToActionSecondaryButton)
                   .For(x => x.Text)
                   .To(e => e.CallToActionSecondaryText)
                   .OneWay();

                set.Bind(CallToActionTertiaryButton)
                   .For(x => x.Command)
                   .To(e => e.CallToActionTertiaryCommand);

                set.Bind(CallToActionTertiaryButton)
                   .For(x => x.Text)
                   .To(e => e.CallToActionTertiaryText)
                   .OneWay();

                set.Bind(CallToActionPrimaryButton)
                  .For(BindingConstants.AccessibilityHint)
                  .To(e => e.CallToActionPrimary_A11y_Hint)
                  .OneWay();

                set.Bind(CallToActionSecondaryButton)
                  .For(BindingConstants.AccessibilityHint)
                  .To(e => e.CallToActionSecondary_A11y_Hint)
                  .OneWay();

                set.Bind(CallToActionTertiaryButton)
                  .For(BindingConstants.AccessibilityHint)
                  .To(e => e.CallToActionTertiary_A11y_Hint)
                  .OneWay();

                set.Bind(footnote)
                    .For(x => x.Text)
                    .To(e => e.PerkFootnote)
                    .OneWay();

                set.Bind(footnote)
                    .For(BindingConstants.AccessibilityHint)
                    .To(e => e.PerkFootnote_A11y_Hint)
                    .OneWay();

                // Tapping the gesture recognizer runs FootnoteLinkCommand.
                set.Bind(TapGestureRecognizer)
                  .For(x => x.Command)
                  .To(e => e.FootnoteLinkCommand);

                set.Bind(additionalPerks)
                    .For(x => x.Text)
                    .To(e => e.AdditionalPerksText)
                    .OneWay();

                // additionalPerks and the element below both take their hint from
                // PerkFootnote_A11y_Hint, the same source as the footnote.
                set.Bind(additionalPerks)
                    .For(BindingConstants.AccessibilityHint)
                    .To(e => e.PerkFootnote_A11y_Hint)
                    .OneWay();

                set.Bind(additionalPerks_A11y_Hint)
                  .For(BindingConstants.AccessibilityHint)
                  .To(e => e.PerkFootnote_A11y_Hint)
                  .OneWay();

                set.Bind(waitingRoomDescription)
                  .For(x => x.Text)
                  .To(e => e.WaitingRoomDescription)
                  .OneWay();

                set.Bind(expiredDescription)
                  .For(x => x.Text)
                  .To(e => e.ExpiredDescription)
                  .OneWay();
             
                // Nothing is bound until Apply runs, and IsBound is set only after it, so a throw
                // while building leaves IsBound false.
                set.Apply();
                IsBound = true;
            }
        }
        
        /// <summary>
        /// The null-conditional yields null for a null view model, and null never equals an enum
        /// value. A missing view model therefore gives false, and the panel stays hidden.
        /// </summary>
        private bool IsNotFunded(PerksAPYViewModel viewModel)
        {
            return viewModel?.PerkEnrollmentStatus == PerkEnrollmentStatus.NotFunded;
        }

        /// <summary>
        /// Same shape as IsNotFunded, true only for InWaitingRoom.
        /// </summary>
        private bool IsWaitingRoom(PerksAPYViewModel viewModel)
        {
            return viewModel?.PerkEnrollmentStatus == PerkEnrollmentStatus.InWaitingRoom;
        }

        /// <summary>
        /// Same shape, true only for Expired; a status other than these three hides all three
        /// panels.
        /// </summary>
        private bool IsExpired(PerksAPYViewModel viewModel)
        {
            return viewModel?.PerkEnrollmentStatus == PerkEnrollmentStatus.Expired;
        }

        /// <summary>
        /// Created with no default, so the property holds null until the binding supplies text.
        /// </summary>
        public static readonly BindableProperty NotFundedDescriptionProperty =
            BindableProperty.Create(nameof(NotFundedDescription), typeof(string), typeof(PerksAPYView));

        /// <summary>
        /// The view model's not-funded text, which the not-funded panel shows.
        /// </summary>
        public string NotFundedDescription
        {
            // Reads go through the bindable property store, so values set by binding and by code
            // share one slot.
            get => (string)GetValue(NotFundedDescriptionProperty);
            set => SetValue(NotFundedDescriptionProperty, value);
        }

        /// <summary>
        /// A status panel's visibility from a test on the whole view model.
        /// </summary>
        private class ValueConverter : IValueConverter
        {
            /// <summary>
            /// The status test chosen when the converter is created; each panel gets its own
            /// instance.
            /// </summary>
            private readonly Func<PerksAPYViewModel, bool> _test;

            public ValueConverter(Func<PerksAPYViewModel, bool> test) => _test = test;

            /// <summary>
            /// A value that is not a PerksAPYViewModel becomes null, and the test then returns
            /// false, which hides the panel.
            /// </summary>
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => _test(value as PerksAPYViewModel);

            /// <summary>
            /// The visibility bindings only flow from view model to view, so converting back is not
            /// supported and throws.
            /// </summary>
            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
        }
    }
}
