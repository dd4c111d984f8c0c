/*
 * Builds the verified-depositor summary page in code. Page styles and the null-or-empty converter
 * go into Resources, then the rest of the page is built and placed in a scroll view: the header,
 * depositor details, the split-account and form-field repeaters, the terms checkbox and the
 * submit, edit and save buttons. FindResource and Translate supply shared styles and localized
 * text.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchVerifiedDepositorDepositSummaryPage : MvxContentPage<ViewModels.ClickSwitch.ClickSwitchVerifiedDepositorDepositSummaryViewModel>
    {
        /// <summary>
        /// Resources is assigned first so FindResource can see the page's own styles.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;

            var detailHeaderLightLabelStyle = new Style(typeof(Label)) { BasedOn = (Style)FindResource("DetailStyle") };
            detailHeaderLightLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("White") });
            detailHeaderLightLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            detailHeaderLightLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            detailHeaderLightLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            detailHeaderLightLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            resources.Add("DetailHeaderLightLabelStyle", detailHeaderLightLabelStyle);

            var detailTextLightLabelStyle = new Style(typeof(Label)) { BasedOn = (Style)FindResource("NameStyle") };
            detailTextLightLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("White") });
            detailTextLightLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.End });
            detailTextLightLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            detailTextLightLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            detailTextLightLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.End });
            resources.Add("DetailTextLightLabelStyle", detailTextLightLabelStyle);

            var separatorStyle = new Style(typeof(BoxView));
            separatorStyle.Setters.Add(new Setter { Property = VisualElement.HeightRequestProperty, Value = 1d });
            separatorStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.FillAndExpand });
            separatorStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.EndAndExpand });
            separatorStyle.Setters.Add(new Setter { Property = BoxView.ColorProperty, Value = Color.DarkGray });
            resources.Add(separatorStyle);

            var lightContentLabelStyle = new Style(typeof(Label)) { BasedOn = (Style)FindResource("ContentLabelStyle") };
            lightContentLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("White") });
            resources.Add("LightContentLabelStyle", lightContentLabelStyle);

            var verifiedDepositorLabelStyle = new Style(typeof(Label)) { BasedOn = (Style)FindResource("StatusLabelStyle") };
            verifiedDepositorLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Green") });
            verifiedDepositorLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("SecondaryFont") });
            verifiedDepositorLabelStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            resources.Add("VerifiedDepositorLabelStyle", verifiedDepositorLabelStyle);

            var detailSubTextLabelStyle = new Style(typeof(Label));
            detailSubTextLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 14d });
            detailSubTextLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("White") });
            detailSubTextLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("SecondaryFont") });
            detailSubTextLabelStyle.Setters.Add(new Setter { Property = Label.VerticalTextAlignmentProperty, Value = TextAlignment.Center });
            detailSubTextLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Start });
            detailSubTextLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
            detailSubTextLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            resources.Add("DetailSubTextLabelStyle", detailSubTextLabelStyle);

            var nullOrEmptyConverter = new IsNullOrEmptyConverter();
            resources.Add("NullOrEmpty", nullOrEmptyConverter);

            BackgroundColor = (Color)FindResource("Black");
            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)FindResource("ContentBackgroundStyle");

            var root = new StackLayout();

            var header = new NavigationHeader();
            header.Title = Translate("Title", header, NavigationHeader.TitleProperty);
            header.SetValue(NavigationHeader.ColorStateProperty, ColorState.Light);
            header.SetBinding(NavigationHeader.NavigationCommandProperty, "BackCommand");
            header.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            root.Children.Add(header);

            var scroll = new ScrollView();
            var content = new StackLayout
            {
                Margin = new Thickness(24, 0, 24, 0),
                VerticalOptions = LayoutOptions.Start
            };

            var depositorInfoLabel = new Label
            {
                AutomationId = "ClickSwitchSummaryDepositorInfoLabel",
                FontAttributes = FontAttributes.Bold,
                Style = (Style)FindResource("ListHeaderTitleStyle")
            };
            depositorInfoLabel.Text = Translate("ClickSwitchSummaryDepositorInfoLabel", depositorInfoLabel, Label.TextProperty);
            depositorInfoLabel.Effects.Add(new LetterSpacingEffect());
            content.Children.Add(depositorInfoLabel);

            var nameLabel = new Label
            {
                AutomationId = "ClickSwitchSummaryDepositorInfoNameLabel",
                Style = (Style)FindResource("Heading1LightLabelStyle")
            };
            nameLabel.SetBinding(Label.TextProperty, "Name");
            content.Children.Add(nameLabel);

            var verifiedStack = new StackLayout
            {
                Margin = new Thickness(0, 8, 0, 24),
                Orientation = StackOrientation.Horizontal
            };
            var verifiedTrigger = new DataTrigger(typeof(StackLayout)) { Binding = new Binding("IsVerifiedDepositor"), Value = false };
            verifiedTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            verifiedStack.Triggers.Add(verifiedTrigger);
            verifiedStack.Children.Add(new Image
            {
                AutomationId = "VerifiedDepositorGreenCheckImage",
                HeightRequest = 16,
                Source = "IconGreenCheck",
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 16
            });
            var verifiedLabel = new Label
            {
                AutomationId = "VerifiedDepositorLabel",
                Style = verifiedDepositorLabelStyle
            };
            verifiedLabel.Text = Translate("ClickSwitchVerifiedDepositor", verifiedLabel, Label.TextProperty);
            verifiedStack.Children.Add(verifiedLabel);
            content.Children.Add(verifiedStack);

            var detailsStack = new StackLayout { Spacing = 16 };

            var addressStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            var addressTrigger = new DataTrigger(typeof(StackLayout)) { Binding = new Binding("AddressLine1", converter: nullOrEmptyConverter), Value = true };
            addressTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            addressStack.Triggers.Add(addressTrigger);
            var addressHeaderStack = new StackLayout { HorizontalOptions = LayoutOptions.StartAndExpand };
            var addressHeaderLabel = new Label
            {
                AutomationId = "ClickSwitchVerifiedDepositorAddress1Label",
                Style = detailHeaderLightLabelStyle
            };
            addressHeaderLabel.Text = Translate("ClickSwitchVerifiedDepositorAddressLabel", addressHeaderLabel, Label.TextProperty);
            addressHeaderStack.Children.Add(addressHeaderLabel);
            addressStack.Children.Add(addressHeaderStack);
            var addressLinesStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.End,
                Orientation = StackOrientation.Vertical
            };
            var addressLine1Label = new Label
            {
                AutomationId = "ClickSwitchVerifiedDepositorAddressLine1SummaryLabel",
                Style = detailTextLightLabelStyle
            };
            addressLine1Label.SetBinding(Label.TextProperty, "AddressLine1");
            addressLinesStack.Children.Add(addressLine1Label);
            var addressLine2Label = new Label
            {
                AutomationId = "ClickSwitchVerifiedDepositorAddressLine2SummaryLabel",
                Style = detailTextLightLabelStyle
            };
            addressLine2Label.SetBinding(Label.TextProperty, "AddressLine2");
            addressLinesStack.Children.Add(addressLine2Label);
            addressStack.Children.Add(addressLinesStack);
            detailsStack.Children.Add(addressStack);

            var phoneStack = new StackLayout { Orientation = StackOrientation.Horizontal };
            var phoneTrigger = new DataTrigger(typeof(StackLayout)) { Binding = new Binding("PhoneNumber", converter: nullOrEmptyConverter), Value = true };
            phoneTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            phoneStack.Triggers.Add(phoneTrigger);
            var phoneHeaderLabel = new Label
            {
                AutomationId = "ClickSwitchVerifiedDepositorPhoneNumberLabel",
                Style = detailHeaderLightLabelStyle
            };
            phoneHeaderLabel.Text = Translate("ClickSwitchVerifiedDepositorPhoneNumberLabel", phoneHeaderLabel, Label.TextProperty);
            phoneStack.Children.Add(phoneHeaderLabel);
            var phoneLabel = new Label
            {
                AutomationId = "ClickSwitchVerifiedDepositorPhoneNumberSummaryLabel",
                Style = detailTextLightLabelStyle
            };
            phoneLabel.SetBinding(Label.TextProperty, "PhoneNumber");
            phoneStack.Children.Add(phoneLabel);
            detailsStack.Children.Add(phoneStack);
            detailsStack.Children.Add(new BoxView());
            content.Children.Add(detailsStack);

            var yourInfoLabel = new Label
            {
                Margin = new Thickness(0, 8, 0, 0),
                AutomationId = "ClickSwitchSummaryYourInfoLabel",
                FontAttributes = FontAttributes.Bold,
                Style = (Style)FindResource("ListHeaderTitleStyle")
            };
            var notSplittingTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsSplittingEnabled"), Value = false };
            notSplittingTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding("ClickSwitchSummaryYourInfoLabel") });
            yourInfoLabel.Triggers.Add(notSplittingTrigger);
            var splittingTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsSplittingEnabled"), Value = true };
            splittingTrigger.Setters.Add(new Setter { Property = Label.TextProperty, Value = new Binding("ClickSwitchSummarySplitDepositToLabel") });
            yourInfoLabel.Triggers.Add(splittingTrigger);
            yourInfoLabel.Effects.Add(new LetterSpacingEffect());
            content.Children.Add(yourInfoLabel);

            var depositToStack = new StackLayout { Spacing = 16 };
            depositToStack.SetBinding(VisualElement.IsVisibleProperty, "ShowDepositToLabel");
            var depositToGrid = new Grid();
            depositToGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            depositToGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            depositToGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            var depositToHeaderLabel = new Label
            {
                AutomationId = "ClickSwitchVerifiedDepositorDepositToLabel",
                LineBreakMode = LineBreakMode.NoWrap,
                Style = detailHeaderLightLabelStyle
            };
            Grid.SetColumn(depositToHeaderLabel, 0);
            depositToHeaderLabel.Text = Translate("ClickSwitchVerifiedDepositorDepositToLabel", depositToHeaderLabel, Label.TextProperty);
            depositToGrid.Children.Add(depositToHeaderLabel);
            var accountDetailsLabel = new Label
            {
                AutomationId = "ClickSwitchVerifiedDepositorDepositToSummaryLabel",
                Style = detailTextLightLabelStyle
            };
            Grid.SetColumn(accountDetailsLabel, 2);
            accountDetailsLabel.SetBinding(Label.TextProperty, "AccountDetails");
            depositToGrid.Children.Add(accountDetailsLabel);
            depositToStack.Children.Add(depositToGrid);
            depositToStack.Children.Add(new BoxView());
            content.Children.Add(depositToStack);

            var splitAccountsRepeater = new Repeater();
            splitAccountsRepeater.SetBinding(VisualElement.IsVisibleProperty, "IsSplittingEnabled");
            splitAccountsRepeater.SetBinding(Repeater.ItemsSourceProperty, "SplitDepositAccounts");
            var splitAccountTemplate = new DataTemplate();
            ((IDataTemplate)splitAccountTemplate).LoadTemplate = new SplitDepositAccountTemplate
            {
                parentValues = new object[] { splitAccountTemplate, splitAccountsRepeater, content, scroll, root, this },
                root = this
            }.LoadDataTemplate;
            splitAccountsRepeater.SetValue(Repeater.ItemTemplateProperty, splitAccountTemplate);
            content.Children.Add(splitAccountsRepeater);

            var splitSeparator = new BoxView();
            splitSeparator.SetBinding(VisualElement.IsVisibleProperty, "IsSplittingEnabled");
            content.Children.Add(splitSeparator);

            var formFieldsRepeater = new Repeater { Margin = new Thickness(0, 17, 0, 15) };
            formFieldsRepeater.SetBinding(Repeater.ItemsSourceProperty, "FormFieldsList");
            var formFieldTemplate = new DataTemplate();
            ((IDataTemplate)formFieldTemplate).LoadTemplate = new FormFieldTemplate
            {
                parentValues = new object[] { formFieldTemplate, formFieldsRepeater, content, scroll, root, this },
                root = this
            }.LoadDataTemplate;
            formFieldsRepeater.SetValue(Repeater.ItemTemplateProperty, formFieldTemplate);
            content.Children.Add(formFieldsRepeater);

            var formFieldsSeparator = new BoxView();
            formFieldsSeparator.SetBinding(VisualElement.IsVisibleProperty, "AreFormFieldsPresent");
            content.Children.Add(formFieldsSeparator);

            var termsStack = new StackLayout
            {
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Orientation = StackOrientation.Horizontal
            };
            var agreeTermsCheckbox = new Checkbox
            {
                AutomationId = "AgreeTermsCheckbox",
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center
            };
            agreeTermsCheckbox.SetBinding(Checkbox.IsCheckedProperty, new Binding("ViewModel.IsAgreeTermsChecked", source: this));
            termsStack.Children.Add(agreeTermsCheckbox);
            var termsLabel = new Label
            {
                AutomationId = "AgreeTermsTextLabel",
                HorizontalOptions = LayoutOptions.Start,
                Style = lightContentLabelStyle,
                TextColor = Color.White,
                VerticalOptions = LayoutOptions.Center
            };
            termsLabel.SetBinding(Label.FormattedTextProperty, "TermsFormattedText");
            var termsTap = new TapGestureRecognizer();
            termsTap.SetBinding(TapGestureRecognizer.CommandProperty, "TermsAgreementCommand");
            termsLabel.GestureRecognizers.Add(termsTap);
            termsStack.Children.Add(termsLabel);
            content.Children.Add(termsStack);

            var printInstructionsLabel = new Label
            {
                Margin = new Thickness(0, 8),
                AutomationId = "PrintInstructions",
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Style = detailTextLightLabelStyle
            };
            printInstructionsLabel.Text = Translate("ClickSwitchPrintInstructions", printInstructionsLabel, Label.TextProperty);
            var notPrintOnlyTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsDepositorPrintOnly"), Value = false };
            notPrintOnlyTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = false });
            printInstructionsLabel.Triggers.Add(notPrintOnlyTrigger);
            var notVerifiedTrigger = new DataTrigger(typeof(Label)) { Binding = new Binding("IsVerifiedDepositor"), Value = false };
            notVerifiedTrigger.Setters.Add(new Setter { Property = VisualElement.IsVisibleProperty, Value = true });
            printInstructionsLabel.Triggers.Add(notVerifiedTrigger);
            content.Children.Add(printInstructionsLabel);

            var submitButton = new SlideButton
            {
                Margin = new Thickness(0, 16),
                AutomationId = "SubmitButton"
            };
            submitButton.SetBinding(SlideButton.CommandProperty, "ConfirmCommand");
            submitButton.SetBinding(VisualElement.IsEnabledProperty, "EnableSubmitButton");
            var printOnlyTrigger = new DataTrigger(typeof(SlideButton)) { Binding = new Binding("IsDepositorPrintOnly"), Value = true };
            printOnlyTrigger.Setters.Add(new Setter { Property = SlideButton.TextProperty, Value = new Binding("ClickSwitchVerifiedDepositorDownloadFormButton") });
            submitButton.Triggers.Add(printOnlyTrigger);
            var submitTrigger = new DataTrigger(typeof(SlideButton)) { Binding = new Binding("IsDepositorPrintOnly"), Value = false };
            submitTrigger.Setters.Add(new Setter { Property = SlideButton.TextProperty, Value = new Binding("ClickSwitchVerifiedDepositorSummarySubmitButton") });
            submitButton.Triggers.Add(submitTrigger);
            content.Children.Add(submitButton);

            var editButton = new Button
            {
                Margin = new Thickness(0, 8),
                AutomationId = "ClickSwitchVerifiedDepositorSummaryEditButton",
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)FindResource("LinkLabel4LightButtonStyle")
            };
            editButton.SetBinding(Button.CommandProperty, "EditCommand");
            editButton.SetBinding(VisualElement.IsVisibleProperty, "CanEditDetails");
            editButton.Text = Translate("ClickSwitchVerifiedDepositorSummaryEditButton", editButton, Button.TextProperty);
            content.Children.Add(editButton);

            var saveButton = new Button
            {
                Margin = new Thickness(0, 8),
                AutomationId = "ClickSwitchVerifiedDepositorSummarySaveButton",
                HorizontalOptions = LayoutOptions.Center,
                Style = (Style)FindResource("LinkLabel4LightButtonStyle")
            };
            saveButton.SetBinding(Button.CommandProperty, "SaveCommand");
            saveButton.Text = Translate("ClickSwitchVerifiedDepositorSummarySaveButton", saveButton, Button.TextProperty);
            content.Children.Add(saveButton);

            scroll.Content = content;
            root.Children.Add(scroll);
            Content = root;
        }

        private object FindResource(string key)
        {
            // Page resources win over application resources. A key missing from both makes the
            // application indexer throw, not return null.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            return Application.Current.Resources[key];
        }

        private string Translate(string key, BindableObject target, BindableProperty property)
        {
            // A fresh provider per call, so each text resolves against its own target.
            var serviceProvider = new XamlServiceProvider();
            // MvxLang resolves text through this target, property and page chain, so each label
            // must pass itself and the property it sets.
            serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(new object[] { target, this }, property, null));
            // A non-string result makes this cast throw.
            return (string)new MvxLang { Source = key }.ProvideValue(serviceProvider);
        }
    }
}
