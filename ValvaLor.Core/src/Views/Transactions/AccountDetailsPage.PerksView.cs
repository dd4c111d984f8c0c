/*
 * Builds the perks section of the account details page in code. It is a three-row grid holding a
 * perk qualifier control, a separator, and a nested grid with a repeated perk list and two
 * tappable HTML-formatted labels. Each control is wired through string-path bindings to properties
 * and commands resolved against the page's binding context, so values and taps reach the view
 * model rather than handlers here. Styles, colours, fonts and the converter are looked up by key,
 * first in the page's own resources and then in the application's.
 */
using System.Net.Http;

using MvvmCross;
using MvvmCross.Forms.Views;
using Refit;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using ValvaLor.Core.Controls;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Transactions;

namespace ValvaLor.Core.Views.Transactions
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountDetailsPage : MvxContentPage<AccountDetailsViewModel>, IPageTransition
    {
        public AccountDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The returned grid is not attached to the page here, and its bindings only resolve once
        /// it sits under an element whose binding context is set.
        /// </summary>
        private View CreateAccountDetailsView()
        {
            var layout = new Grid
            {
                RowSpacing = 0,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };

            var perkQualifier = new PerkQualifier { Margin = new Thickness(24, 0, 24, 0) };
            perkQualifier.SetBinding(PerkQualifier.PerkQualifierStatusProperty, "PerkQualifierStatus");
            perkQualifier.SetBinding(PerkQualifier.QualifyingSwipesProperty, "QualifyingSwipes");
            perkQualifier.SetBinding(PerkQualifier.QualifyingCardTransactionsRemainingProperty, "QualifyingCardTransactionsRemaining");
            perkQualifier.SetBinding(PerkQualifier.CurrentPeriodEndDateProperty, "CurrentPeriodEndDate");
            // Unlike the neighbouring properties, this flag is fixed to true rather than bound, so
            // the view model cannot change it.
            perkQualifier.SetValue(PerkQualifier.ShowDaysRemainingNoLinkProperty, true);
            perkQualifier.SetBinding(PerkQualifier.APYPerkStatusProperty, "APYStatus");
            layout.Children.Add(perkQualifier);

            var separator = new BoxView
            {
                Style = FindStaticResource<Style>("SeparatorStyle"),
                Margin = new Thickness(24, 16, 24, 0)
            };
            // Grid rows default to 0, so only the separator and the perks grid need an explicit
            // row; the qualifier takes row 0.
            Grid.SetRow(separator, 1);
            layout.Children.Add(separator);

            // The inner rows stack the repeater, a fixed 16-unit gap, and the details labels.
            var perksLayout = new Grid
            {
                Margin = new Thickness(24, 0, 24, 24),
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = new GridLength(16) },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            Grid.SetRow(perksLayout, 2);

            var perksRepeater = new Repeater
            {
                Spacing = 16,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(0, 12, 0, 0)
            };
            perksRepeater.SetBinding(Repeater.ItemsSourceProperty, "Perks");
            perksRepeater.SetValue(Repeater.ItemTemplateProperty, CreatePerkItemTemplate());
            perksLayout.Children.Add(perksRepeater);

            // This empty BoxView exists only to occupy the fixed 16-unit middle row.
            var spacer = new BoxView();
            Grid.SetRow(spacer, 1);
            perksLayout.Children.Add(spacer);

            // The negative top margin pulls the labels upward. On iOS, -30 cancels the 16-unit gap
            // and overlaps the repeater row by 14 units; elsewhere, -4 just trims the gap to 12.
            var detailsLayout = new StackLayout
            {
                Spacing = 0,
                Margin = Device.RuntimePlatform == Device.iOS
                    ? new Thickness(24, -30, 24, 0)
                    : new Thickness(24, -4, 24, 0)
            };
            Grid.SetRow(detailsLayout, 2);

            // A single converter instance is shared by both labels below.
            var htmlLabelConverter = FindStaticResource<IValueConverter>("HtmlLabelConverter");

            var termsLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                FontSize = 12,
                TextColor = FindStaticResource<Color>("Grey"),
                FontFamily = FindStaticResource<string>("PrimaryFontNormal"),
                AutomationId = "TermsAndConditionsLabel"
            };
            termsLabel.SetBinding(Label.FormattedTextProperty, new Binding("TermsAndConditionsLabel", converter: htmlLabelConverter));
            // The tap covers the whole label, so touching any part of the converted text runs the
            // bound command.
            var termsTap = new TapGestureRecognizer();
            termsTap.SetBinding(TapGestureRecognizer.CommandProperty, "APYDetailsCommand");
            termsLabel.GestureRecognizers.Add(termsTap);
            detailsLayout.Children.Add(termsLabel);

            var gotYourBackLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Center,
                FontSize = 12,
                TextColor = FindStaticResource<Color>("Grey"),
                FontFamily = FindStaticResource<string>("PrimaryFontNormal"),
                HorizontalTextAlignment = TextAlignment.Center,
                AutomationId = "GotYourBackDetailsLabel"
            };
            gotYourBackLabel.SetBinding(Label.FormattedTextProperty, new Binding("GotYourBackDetailsLabel", converter: htmlLabelConverter));
            var gotYourBackTap = new TapGestureRecognizer();
            gotYourBackTap.SetBinding(TapGestureRecognizer.CommandProperty, "GotYourBackCommand");
            gotYourBackLabel.GestureRecognizers.Add(gotYourBackTap);
            detailsLayout.Children.Add(gotYourBackLabel);

            perksLayout.Children.Add(detailsLayout);
            layout.Children.Add(perksLayout);

            return layout;
        }

        /// <summary>
        /// Searches the page's own dictionary first, so a page-level key overrides an
        /// application-level one with the same name.
        /// </summary>
        private T FindStaticResource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                // A stored value of another type makes this cast throw rather than yield a
                // default.
                return (T)value;
            }

            // A key found in neither dictionary makes this lookup fail, since there is no further
            // fallback.
            return (T)Application.Current.Resources[key];
        }
    }
}
