/*
 * Builds the perks qualifying-purchases progress page entirely in code. It stacks a navigation
 * header, a status pill, the qualifier progress control, a grouped list of qualifying transactions
 * and a footer with the all-transactions and terms links. All data comes from view model bindings;
 * taps go to BackCommand, AllTransactionsCommand and APYDetailsCommand. Styles and colours come
 * from application resources, and the status pill turns grey through data triggers when PerkState
 * is Expired or NotStarted, overriding the green set directly.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.PerksQualifier;
using FFImageLoading.Transformations;
using MvvmCross.Binding.Extensions;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.PerksQualifier
{
    public partial class QualifyingPurchasesProgressPage : MvxContentPage<QualifyingPurchasesProgressViewModel>, IPageTransition
    {
        /// <summary>
        /// Builds in code the tree a XAML file would produce; resources must exist before styles
        /// and converters are referenced.
        /// </summary>
        private void InitializeComponent()
        {
            var apyStatusStyle = new Style(typeof(Label));
            apyStatusStyle.Setters.Add(new Setter { Property = AttachedProperties.LetterSpacingProperty, Value = 0.1m });
            apyStatusStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetApplicationResource("PrimaryFontBolder") });
            apyStatusStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });

            var apyStatusSubStyle = new Style(typeof(Label));
            apyStatusSubStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetApplicationResource("PrimaryFontNormal") });
            apyStatusSubStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 12d });

            var allTransactionsStyle = new Style(typeof(Label));
            allTransactionsStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = GetApplicationResource("PrimaryFontBolder") });
            allTransactionsStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            allTransactionsStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetApplicationResource("Magenta") });
            allTransactionsStyle.Setters.Add(new Setter { Property = Label.TextDecorationsProperty, Value = TextDecorations.Underline });

            var htmlLabelConverter = new HtmlLabelConverter();

            var resources = new ResourceDictionary();
            resources.Add("ApyStatusStyle", apyStatusStyle);
            resources.Add("ApyStatusSubStyle", apyStatusSubStyle);
            resources.Add("AllTransactionsStyle", allTransactionsStyle);
            resources.Add("DateValueConverter", new DateValueConverter());
            resources.Add("TransactionDate", new IsTodayConverter());
            resources.Add("ToMoney", new ToMoneyValueConverter());
            resources.Add("HtmlLabelConverter", htmlLabelConverter);
            Resources = resources;

            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)GetApplicationResource("ContentBackgroundStyle");

            var rootLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Spacing = 0,
                Orientation = StackOrientation.Vertical
            };

            var navigationHeader = new NavigationHeader();
            navigationHeader.Title = ProvideLanguageText("TitleLabel", navigationHeader, NavigationHeader.TitleProperty);
            navigationHeader.SetValue(NavigationHeader.ColorStateProperty, ColorState.Dark);
            navigationHeader.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkClose);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            rootLayout.Children.Add(navigationHeader);

            var statusLabel = new PerksStatusLabel();
            statusLabel.SetValue(PerksStatusLabel.FrameHeightRequestProperty, 26d);
            statusLabel.StatusColor = (Color)GetApplicationResource("Green");
            statusLabel.SetBinding(PerksStatusLabel.StatusTextProperty, new Binding("ApyStatusText"));
            statusLabel.AutomationId = "ApyStatusLabel";

            var expiredTrigger = new DataTrigger(typeof(PerksStatusLabel))
            {
                Binding = new Binding("PerkState"),
                Value = PerkState.Expired
            };
            expiredTrigger.Setters.Add(new Setter { Property = PerksStatusLabel.StatusColorProperty, Value = GetApplicationResource("Grey") });
            statusLabel.Triggers.Add(expiredTrigger);

            var notStartedTrigger = new DataTrigger(typeof(PerksStatusLabel))
            {
                Binding = new Binding("PerkState"),
                Value = PerkState.NotStarted
            };
            notStartedTrigger.Setters.Add(new Setter { Property = PerksStatusLabel.StatusColorProperty, Value = GetApplicationResource("Grey") });
            statusLabel.Triggers.Add(notStartedTrigger);
            rootLayout.Children.Add(statusLabel);

            var perkQualifier = new PerkQualifier
            {
                Margin = new Thickness(24, 24, 24, 16),
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            perkQualifier.SetBinding(PerkQualifier.PerkQualifierStatusProperty, new Binding("PerkQualifierStatus"));
            perkQualifier.SetBinding(PerkQualifier.QualifyingSwipesProperty, new Binding("QualifyingSwipes"));
            perkQualifier.SetBinding(PerkQualifier.QualifyingCardTransactionsRemainingProperty, new Binding("QualifyingCardTransactionsRemaining"));
            perkQualifier.SetBinding(PerkQualifier.CurrentPeriodEndDateProperty, new Binding("CurrentPeriodEndDate"));
            perkQualifier.SetBinding(PerkQualifier.APYPerkStatusProperty, new Binding("APYStatus"));
            perkQualifier.SetValue(PerkQualifier.ShowDaysRemainingNoLinkProperty, true);
            rootLayout.Children.Add(perkQualifier);

            var sectionFrame = new Frame
            {
                BackgroundColor = (Color)GetApplicationResource("Grey"),
                Padding = new Thickness(0),
                HasShadow = false,
                CornerRadius = 0f,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            var sectionLayout = new StackLayout { Spacing = 2 };

            var sectionTitleLabel = new Label();
            sectionTitleLabel.SetBinding(Label.TextProperty, new Binding("SectionTitleLabel"));
            sectionTitleLabel.Style = apyStatusStyle;
            sectionTitleLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
            sectionTitleLabel.TextColor = (Color)GetApplicationResource("White");
            sectionTitleLabel.Margin = new Thickness(0, 12, 0, 0);
            sectionTitleLabel.AutomationId = "SectionTitleLabel";
            sectionTitleLabel.Effects.Add(new LetterSpacingEffect());
            sectionLayout.Children.Add(sectionTitleLabel);

            var disclaimerLabel = new Label();
            disclaimerLabel.Text = ProvideLanguageText("P2PDisclaimerLabel", disclaimerLabel, Label.TextProperty);
            disclaimerLabel.Style = apyStatusSubStyle;
            disclaimerLabel.HorizontalOptions = LayoutOptions.CenterAndExpand;
            disclaimerLabel.HorizontalTextAlignment = TextAlignment.Center;
            disclaimerLabel.TextColor = (Color)GetApplicationResource("White");
            disclaimerLabel.Margin = new Thickness(0, 0, 0, 12);
            disclaimerLabel.AutomationId = "P2PDisclaimerLabel";
            sectionLayout.Children.Add(disclaimerLabel);

            sectionFrame.Content = sectionLayout;
            rootLayout.Children.Add(sectionFrame);

            var transactionsScrollView = new ScrollView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start
            };

            var transactionsRepeater = new Repeater();
            transactionsRepeater.SetValue(StackLayout.SpacingProperty, 0d);
            transactionsRepeater.SetValue(Repeater.IsGroupedProperty, true);
            transactionsRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("QualifyingTransactions"));
            transactionsRepeater.SetValue(Repeater.GroupHeaderTemplateProperty, new DataTemplate(CreateDateHeaderCell));
            transactionsRepeater.SetValue(Repeater.ItemTemplateProperty, CreateTransactionTemplate());
            transactionsRepeater.SetValue(Repeater.EmptyTemplateProperty, CreateNoTransactionsTemplate());
            transactionsScrollView.Content = transactionsRepeater;
            rootLayout.Children.Add(transactionsScrollView);

            var footerLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                VerticalOptions = LayoutOptions.EndAndExpand,
                BackgroundColor = (Color)GetApplicationResource("White"),
                Padding = new Thickness(0, 0, 0, 48)
            };

            var topDivider = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 1
            };
            topDivider.SetDynamicResource(VisualElement.BackgroundColorProperty, "LightGrey");
            footerLayout.Children.Add(topDivider);

            var allTransactionsLabel = new Label();
            allTransactionsLabel.Text = ProvideLanguageText("AllTransactionsLabel", allTransactionsLabel, Label.TextProperty);
            allTransactionsLabel.Style = allTransactionsStyle;
            allTransactionsLabel.HorizontalOptions = LayoutOptions.FillAndExpand;
            allTransactionsLabel.HorizontalTextAlignment = TextAlignment.Center;
            allTransactionsLabel.Margin = new Thickness(0, 16, 0, 16);
            allTransactionsLabel.AutomationId = "AllTransactionsLabel";
            var allTransactionsTap = new TapGestureRecognizer();
            allTransactionsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("AllTransactionsCommand"));
            allTransactionsLabel.GestureRecognizers.Add(allTransactionsTap);
            footerLayout.Children.Add(allTransactionsLabel);

            var bottomDivider = new BoxView
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 1
            };
            bottomDivider.SetDynamicResource(VisualElement.BackgroundColorProperty, "LightGrey");
            footerLayout.Children.Add(bottomDivider);

            var termsLabel = new Label();
            termsLabel.SetBinding(Label.FormattedTextProperty, new Binding("TermsAndConditionsLabel", converter: htmlLabelConverter));
            termsLabel.HorizontalOptions = LayoutOptions.Center;
            termsLabel.HorizontalTextAlignment = TextAlignment.Center;
            termsLabel.FontSize = 14;
            termsLabel.TextColor = (Color)GetApplicationResource("Black");
            termsLabel.FontFamily = (string)GetApplicationResource("PrimaryFontNormal");
            termsLabel.Margin = new Thickness(48, 24, 48, 0);
            termsLabel.AutomationId = "TermsAndConditionsLabel";
            var termsTap = new TapGestureRecognizer();
            termsTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("APYDetailsCommand"));
            termsLabel.GestureRecognizers.Add(termsTap);
            footerLayout.Children.Add(termsLabel);

            rootLayout.Children.Add(footerLayout);

            Content = rootLayout;
        }

        private static object GetApplicationResource(string key)
        {
            // Throws KeyNotFoundException if the key is missing from application resources; casts
            // at call sites assume the stored type.
            return Application.Current.Resources[key];
        }

        /// <summary>
        /// Returns the localized string that MvxLang resolves for the given source key; the target
        /// element and property tell it where the text will land.
        /// </summary>
        private string ProvideLanguageText(string source, BindableObject target, BindableProperty targetProperty)
        {
            // The target array puts the element first and this page last, so the page acts as the
            // root of the lookup.
            var serviceProvider = new XamlServiceProvider();
            // Mimics the service provider the XAML loader would pass, so MvxLang can resolve its
            // target object, property and root page when called from code.
            serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { target, this }, targetProperty, new NameScope()));
            // The result is cast to string, so a non-string value here would throw
            // InvalidCastException.
            return (string)new MvxLang { Source = source }.ProvideValue(serviceProvider);
        }
    }
}
