using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using System.CodeDom.Compiler;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchDollarSplitAmountPage : MvxContentPage<ClickSwitchDollarSplitAmountViewModel>
    {
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private void InitializeComponent()
        {
            if (global::Xamarin.Forms.Internals.ResourceLoader.ResourceProvider != null)
            {
                var resobj = global::Xamarin.Forms.Internals.ResourceLoader.ResourceProvider(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::ValvaLor.Core.Views.ClickSwitch.ClickSwitchDollarSplitAmountPage)).Assembly.GetName(), @"Views/ClickSwitch/ClickSwitchDollarSplitAmountPage.xaml");

                if (resobj != null)
                {
                    __InitComponentRuntime();
                    return;
                }
            }
            if (global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider != null)
            {
                var resobj = global::Xamarin.Forms.Xaml.Internals.XamlLoader.XamlFileProvider(GetType());

                if (resobj != null)
                {
                    __InitComponentRuntime();
                    return;
                }
            }

            var nameScope = new NameScope();
            NameScope.SetNameScope(this, nameScope);
            ((INameScope)nameScope).RegisterName("this", this);
            if (StyleId == null) StyleId = "this";
            @this = this;

            var resources = new ResourceDictionary();
            Resources = resources;

            var headingLabelStyle = new Style(typeof(Label));
            headingLabelStyle.BasedOn = (Style)ProvideValue(new StaticResourceExtension { Key = "Heading1DarkLabelStyle" }, typeof(Style).GetRuntimeProperty("BasedOn"), nameScope, headingLabelStyle, resources, this);
            headingLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            resources.Add("ClickSwitchDollarSplitAmountHeadingLabelStyle", headingLabelStyle);

            var overflowSelectionStyle = new Style(typeof(Label));
            overflowSelectionStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Color.Black });
            overflowSelectionStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 20d });
            var overflowFontFamilySetter = new Setter { Property = Label.FontFamilyProperty };
            overflowFontFamilySetter.Value = ProvideValue(new StaticResourceExtension { Key = "PrimaryFontBold" }, typeof(Setter).GetRuntimeProperty("Value"), nameScope, overflowFontFamilySetter, overflowSelectionStyle, resources, this);
            overflowSelectionStyle.Setters.Add(overflowFontFamilySetter);
            resources.Add("OverflowSelectionStyle", overflowSelectionStyle);

            var localAccountTitleStyle = new Style(typeof(Label));
            localAccountTitleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 18d });
            localAccountTitleStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.None });
            var localAccountTextColorSetter = new Setter { Property = Label.TextColorProperty };
            localAccountTextColorSetter.Value = ProvideValue(new DynamicResourceExtension { Key = "Black" }, typeof(Setter).GetRuntimeProperty("Value"), nameScope, localAccountTextColorSetter, localAccountTitleStyle, resources, this);
            localAccountTitleStyle.Setters.Add(localAccountTextColorSetter);
            var localAccountFontFamilySetter = new Setter { Property = Label.FontFamilyProperty };
            localAccountFontFamilySetter.Value = ProvideValue(new StaticResourceExtension { Key = "PrimaryFontBolder" }, typeof(Setter).GetRuntimeProperty("Value"), nameScope, localAccountFontFamilySetter, localAccountTitleStyle, resources, this);
            localAccountTitleStyle.Setters.Add(localAccountFontFamilySetter);
            resources.Add("LocalAccountTitleStyle", localAccountTitleStyle);

            resources.Add("NullOrEmpty", new IsNullOrEmptyConverter());
            resources.Add("InverseBoolConverter", new InverseBoolConverter());
            resources.Add("NullableDecimalToCurrencyStringConverter", new NullableDecimalToCurrencyStringConverter());

            this.SetValue(NavigationPage.HasNavigationBarProperty, false);
            Style = (Style)ProvideValue(new StaticResourceExtension { Key = "BackgroundStyle" }, VisualElement.StyleProperty, nameScope, this);
            Resources = resources;

            var pageLayout = new StackLayout();

            var navigationHeader = new NavigationHeader();
            navigationHeader.SetValue(NavigationHeader.ColorStateProperty, ColorState.Dark);
            navigationHeader.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            navigationHeader.Title = (string)ProvideValue(new MvxLang { Source = "ClickSwitchDirectDepositTitle" }, NavigationHeader.TitleProperty, nameScope, navigationHeader, pageLayout, this);
            navigationHeader.SetValue(NavigationHeader.RightIconProperty, NavigationHeader.RightIconState.DarkInfo);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            navigationHeader.SetBinding(NavigationHeader.QuickActionsCommandProperty, new Binding("HowItWorksCommand"));
            pageLayout.Children.Add(navigationHeader);

            var scrollView = new ScrollView();
            scrollView.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.Margin);
            scrollView.SetValue(SafeAreaInsetEffect.ReverseProperty, true);
            scrollView.Effects.Add(new SafeAreaInsetEffect());

            var contentLayout = new StackLayout();
            contentLayout.SetValue(StackLayout.OrientationProperty, StackOrientation.Vertical);

            var amountLayout = new StackLayout();
            amountLayout.SetValue(Layout.PaddingProperty, new Thickness(24d, 16d, 24d, 16d));
            amountLayout.SetValue(StackLayout.SpacingProperty, 16d);

            var headingLabel = new Label();
            headingLabel.Style = (Style)ProvideValue(new StaticResourceExtension { Key = "ClickSwitchDollarSplitAmountHeadingLabelStyle" }, VisualElement.StyleProperty, nameScope, headingLabel, amountLayout, contentLayout, scrollView, pageLayout, this);
            headingLabel.Text = (string)ProvideValue(new MvxLang { Source = "ClickSwitchDollarSplitAmountHeadingLabel" }, Label.TextProperty, nameScope, headingLabel, amountLayout, contentLayout, scrollView, pageLayout, this);
            headingLabel.SetValue(Element.AutomationIdProperty, "ClickSwitchDollarSplitAmountHeadingLabel");
            amountLayout.Children.Add(headingLabel);

            var descriptionLabel = new Label();
            descriptionLabel.Style = (Style)ProvideValue(new StaticResourceExtension { Key = "PlaceholderStyle" }, VisualElement.StyleProperty, nameScope, descriptionLabel, amountLayout, contentLayout, scrollView, pageLayout, this);
            descriptionLabel.Text = (string)ProvideValue(new MvxLang { Source = "ClickSwitchDollarSplitAmountDescriptionLabel" }, Label.TextProperty, nameScope, descriptionLabel, amountLayout, contentLayout, scrollView, pageLayout, this);
            descriptionLabel.SetValue(Element.AutomationIdProperty, "ClickSwitchDollarSplitAmountDescriptionLabel");
            amountLayout.Children.Add(descriptionLabel);

            var totalValueLabel = new Label();
            totalValueLabel.SetValue(Label.FontSizeProperty, 80d);
            totalValueLabel.SetValue(Label.TextColorProperty, Color.Black);
            totalValueLabel.FontFamily = (string)ProvideValue(new StaticResourceExtension { Key = "PrimaryFontBolder" }, Label.FontFamilyProperty, nameScope, totalValueLabel, amountLayout, contentLayout, scrollView, pageLayout, this);
            totalValueLabel.SetBinding(Label.TextProperty, new Binding("SplitTotal", stringFormat: "${0:N2}"));
            totalValueLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand);
            totalValueLabel.SetValue(Element.AutomationIdProperty, "ClickSwitchDollarSplitAmountTotalValueLabel");
            amountLayout.Children.Add(totalValueLabel);

            var totalLabel = new Label();
            totalLabel.Style = (Style)ProvideValue(new StaticResourceExtension { Key = "Heading5DarkLabelStyle" }, VisualElement.StyleProperty, nameScope, totalLabel, amountLayout, contentLayout, scrollView, pageLayout, this);
            totalLabel.SetValue(View.MarginProperty, new Thickness(0d, -16d, 0d, 0d));
            totalLabel.SetValue(View.HorizontalOptionsProperty, LayoutOptions.CenterAndExpand);
            totalLabel.Text = (string)ProvideValue(new MvxLang { Source = "ClickSwitchDollarSplitAmountTotalLabel" }, Label.TextProperty, nameScope, totalLabel, amountLayout, contentLayout, scrollView, pageLayout, this);
            totalLabel.SetValue(Element.AutomationIdProperty, "ClickSwitchDollarSplitAmountTotalLabel");
            totalLabel.Effects.Add(new LetterSpacingEffect());
            amountLayout.Children.Add(totalLabel);

            contentLayout.Children.Add(amountLayout);

            var accountsRepeater = new Repeater();
            accountsRepeater.BackgroundColor = (Color)ProvideValue(new StaticResourceExtension { Key = "LighterGrey" }, VisualElement.BackgroundColorProperty, nameScope, accountsRepeater, contentLayout, scrollView, pageLayout, this);
            accountsRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("SelectedAccounts"));
            accountsRepeater.SetValue(StackLayout.SpacingProperty, 8d);
            var accountTemplate = new DataTemplate();
            var accountTemplateLoader = new AccountTemplateLoader();
            accountTemplateLoader.parentValues = new object[] { accountTemplate, accountsRepeater, contentLayout, scrollView, pageLayout, this };
            accountTemplateLoader.root = this;
            ((IDataTemplate)accountTemplate).LoadTemplate = accountTemplateLoader.LoadDataTemplate;
            accountsRepeater.SetValue(Repeater.ItemTemplateProperty, accountTemplate);
            contentLayout.Children.Add(accountsRepeater);

            var remainingFundsLabel = new Label();
            remainingFundsLabel.Text = (string)ProvideValue(new MvxLang { Source = "RemainingFundsSelectionLabel" }, Label.TextProperty, nameScope, remainingFundsLabel, contentLayout, scrollView, pageLayout, this);
            remainingFundsLabel.SetValue(View.MarginProperty, new Thickness(24d, 16d, 24d, 24d));
            remainingFundsLabel.Style = (Style)ProvideValue(new StaticResourceExtension { Key = "Heading4DarkLabelStyle" }, VisualElement.StyleProperty, nameScope, remainingFundsLabel, contentLayout, scrollView, pageLayout, this);
            remainingFundsLabel.SetValue(Element.AutomationIdProperty, "RemainingFundsSelectionLabel");
            contentLayout.Children.Add(remainingFundsLabel);

            var buttonsLayout = new StackLayout();
            buttonsLayout.SetValue(View.MarginProperty, new Thickness(24d, 0d, 24d, 16d));

            var continueButton = new Button();
            continueButton.Style = (Style)ProvideValue(new StaticResourceExtension { Key = "PrimaryButtonStyle" }, VisualElement.StyleProperty, nameScope, continueButton, buttonsLayout, contentLayout, scrollView, pageLayout, this);
            continueButton.Text = (string)ProvideValue(new MvxLang { Source = "ClickSwitchDollarSplitAmountNextButton" }, Button.TextProperty, nameScope, continueButton, buttonsLayout, contentLayout, scrollView, pageLayout, this);
            continueButton.SetBinding(Button.CommandProperty, new Binding("ContinueCommand"));
            continueButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("EnableContinueButton"));
            continueButton.SetValue(Element.AutomationIdProperty, "ClickSwitchDollarSplitAmountNextButton");
            buttonsLayout.Children.Add(continueButton);

            var saveButton = new Button();
            saveButton.Style = (Style)ProvideValue(new StaticResourceExtension { Key = "DefaultButtonStyle" }, VisualElement.StyleProperty, nameScope, saveButton, buttonsLayout, contentLayout, scrollView, pageLayout, this);
            saveButton.SetValue(Button.BorderColorProperty, Color.White);
            saveButton.Text = (string)ProvideValue(new MvxLang { Source = "ClickSwitchDollarSplitAmountSaveButton" }, Button.TextProperty, nameScope, saveButton, buttonsLayout, contentLayout, scrollView, pageLayout, this);
            saveButton.SetBinding(Button.CommandProperty, new Binding("SaveCommand"));
            saveButton.SetValue(Element.AutomationIdProperty, "ClickSwitchDollarSplitAmountSaveButton");
            buttonsLayout.Children.Add(saveButton);

            contentLayout.Children.Add(buttonsLayout);
            scrollView.Content = contentLayout;
            pageLayout.Children.Add(scrollView);
            this.SetValue(ContentPage.ContentProperty, pageLayout);
        }

        private static object ProvideValue(IMarkupExtension markupExtension, object targetProperty, INameScope nameScope, params object[] parentValues)
        {
            var valueTargetProvider = new SimpleValueTargetProvider(parentValues, targetProperty, nameScope);
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), valueTargetProvider);
            serviceProvider.Add(typeof(IReferenceProvider), valueTargetProvider);
            return markupExtension.ProvideValue(serviceProvider);
        }
    }
}
