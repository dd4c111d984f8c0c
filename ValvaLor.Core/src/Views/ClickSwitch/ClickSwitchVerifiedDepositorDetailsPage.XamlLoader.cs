using System.CodeDom.Compiler;
using System.Reflection;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class ClickSwitchVerifiedDepositorDetailsPage : MvxContentPage<ClickSwitchVerifiedDepositorDetailsViewModel>
    {
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private void InitializeComponent()
        {
            if (ResourceLoader.ResourceProvider != null && ResourceLoader.ResourceProvider(typeof(ClickSwitchVerifiedDepositorDetailsPage).GetTypeInfo().Assembly.GetName(), "Views/ClickSwitch/ClickSwitchVerifiedDepositorDetailsPage.xaml") != null)
            {
                __InitComponentRuntime();
                return;
            }
            if (XamlLoader.XamlFileProvider != null && XamlLoader.XamlFileProvider(GetType()) != null)
            {
                __InitComponentRuntime();
                return;
            }

            var nameScope = new NameScope();
            NameScope.SetNameScope(this, nameScope);

            object ProvideValue(IMarkupExtension extension, object target, object property)
            {
                var valueTarget = new SimpleValueTargetProvider(new object[] { target, this }, property, nameScope);
                var serviceProvider = new XamlServiceProvider();
                serviceProvider.Add(typeof(IProvideValueTarget), valueTarget);
                serviceProvider.Add(typeof(IReferenceProvider), valueTarget);
                return extension.ProvideValue(serviceProvider);
            }

            object StaticResource(string key, object target, object property) =>
                ProvideValue(new StaticResourceExtension { Key = key }, target, property);

            Style StyleFor(string key, VisualElement element) =>
                (Style)StaticResource(key, element, VisualElement.StyleProperty);

            string Translate(string source, object target, BindableProperty property) =>
                (string)ProvideValue(new MvxLang { Source = source }, target, property);

            Label CreateLabel(string styleKey, string textKey, string automationId)
            {
                var label = new Label();
                label.Style = StyleFor(styleKey, label);
                label.Text = Translate(textKey, label, Label.TextProperty);
                label.AutomationId = automationId;
                return label;
            }

            EventToCommandBehavior CreateValidationBehavior()
            {
                var behavior = new EventToCommandBehavior();
                behavior.SetValue(EventToCommandBehavior.EventNameProperty, "TextChanged");
                behavior.SetBinding(EventToCommandBehavior.CommandProperty, new Binding("ViewModel.FormFieldValidationCommand", source: this));
                return behavior;
            }

            var address = new EntryComplete();
            var addressLine2 = new EntryComplete();
            var city = new EntryComplete();
            var statePicker = new PickerComplete();
            var zip = new EntryComplete();

            ((INameScope)nameScope).RegisterName("this", this);
            if (StyleId == null)
                StyleId = "this";
            ((INameScope)nameScope).RegisterName("Address", address);
            if (address.StyleId == null)
                address.StyleId = "Address";
            ((INameScope)nameScope).RegisterName("AddressLine2", addressLine2);
            if (addressLine2.StyleId == null)
                addressLine2.StyleId = "AddressLine2";
            ((INameScope)nameScope).RegisterName("City", city);
            if (city.StyleId == null)
                city.StyleId = "City";
            ((INameScope)nameScope).RegisterName("StatePicker", statePicker);
            if (statePicker.StyleId == null)
                statePicker.StyleId = "StatePicker";
            ((INameScope)nameScope).RegisterName("Zip", zip);
            if (zip.StyleId == null)
                zip.StyleId = "Zip";

            this.@this = this;
            Address = address;
            AddressLine2 = addressLine2;
            City = city;
            StatePicker = statePicker;
            Zip = zip;

            var resources = new ResourceDictionary();
            Resources = resources;
            var basedOnProperty = typeof(Style).GetRuntimeProperty("BasedOn");

            var headingLabelStyle = new Style(typeof(Label));
            headingLabelStyle.BasedOn = (Style)StaticResource("Heading1DarkLabelStyle", headingLabelStyle, basedOnProperty);
            headingLabelStyle.Setters.Add(new Setter { Property = View.HorizontalOptionsProperty, Value = LayoutOptions.StartAndExpand });
            resources.Add("VerifiedDepositorDetailsHeadingLabelStyle", headingLabelStyle);

            var cancelButtonStyle = new Style(typeof(Button));
            cancelButtonStyle.BasedOn = (Style)StaticResource("DefaultButtonStyle", cancelButtonStyle, basedOnProperty);
            cancelButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Color.White });
            resources.Add("VerifiedDepositorDetailsCancelButtonStyle", cancelButtonStyle);

            var pickerStyle = new Style(typeof(Picker));
            var pickerTextColorSetter = new Setter { Property = Picker.TextColorProperty };
            pickerTextColorSetter.Value = StaticResource("Black", pickerTextColorSetter, typeof(Setter).GetRuntimeProperty("Value"));
            pickerStyle.Setters.Add(pickerTextColorSetter);
            pickerStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(-15, 0, 0, 0) });
            resources.Add("ContentInfoPickerStyle", pickerStyle);

            var addNewCancelButtonStyle = new Style(typeof(Button));
            addNewCancelButtonStyle.BasedOn = (Style)StaticResource("DefaultButtonStyle", addNewCancelButtonStyle, basedOnProperty);
            addNewCancelButtonStyle.Setters.Add(new Setter { Property = Button.BorderColorProperty, Value = Color.White });
            resources.Add("AddNewDepositorCancelButtonStyle", addNewCancelButtonStyle);

            var localStatusLabelStyle = new Style(typeof(Label));
            localStatusLabelStyle.BasedOn = (Style)StaticResource("StatusLabelStyle", localStatusLabelStyle, basedOnProperty);
            localStatusLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 10, 0, 0) });
            resources.Add("LocalStatusLabelStyle", localStatusLabelStyle);

            NavigationPage.SetHasNavigationBar(this, false);
            Style = StyleFor("ContentBackgroundStyle", this);

            var rootLayout = new StackLayout { Orientation = StackOrientation.Vertical };
            var scrollView = new ScrollView();
            var contentLayout = new StackLayout { Orientation = StackOrientation.Vertical };

            var navigationHeader = new NavigationHeader();
            navigationHeader.SetValue(NavigationHeader.ColorStateProperty, ColorState.Dark);
            navigationHeader.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            navigationHeader.Title = Translate("ClickSwitchDirectDepositTitle", navigationHeader, NavigationHeader.TitleProperty);
            rootLayout.Children.Add(navigationHeader);

            var headingLabel = new Label { Margin = new Thickness(24), VerticalOptions = LayoutOptions.Start };
            headingLabel.Style = StyleFor("VerifiedDepositorDetailsHeadingLabelStyle", headingLabel);
            headingLabel.Text = Translate("ClickSwitchVerifiedDepositorDetailsHeadingLabel", headingLabel, Label.TextProperty);
            headingLabel.AutomationId = "VerifiedDepositorDetailsHeadingLabel";
            contentLayout.Children.Add(headingLabel);

            var formFieldsLayout = new StackLayout { Margin = new Thickness(24, 10, 24, 0) };
            var formFieldsRepeater = new Repeater();
            formFieldsRepeater.SetBinding(Repeater.ItemsSourceProperty, new Binding("FormFieldsList"));
            formFieldsRepeater.VerticalOptions = LayoutOptions.StartAndExpand;
            var formFieldTemplate = new DataTemplate();
            var formFieldTemplateContent = new FormFieldTemplate
            {
                parentValues = new object[] { formFieldTemplate, formFieldsRepeater, formFieldsLayout, contentLayout, scrollView, rootLayout, this },
                root = this
            };
            ((IDataTemplate)formFieldTemplate).LoadTemplate = formFieldTemplateContent.LoadDataTemplate;
            formFieldsRepeater.SetValue(Repeater.ItemTemplateProperty, formFieldTemplate);
            formFieldsLayout.Children.Add(formFieldsRepeater);
            contentLayout.Children.Add(formFieldsLayout);

            var addressLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.Center,
                Margin = new Thickness(24, 0, 24, 0)
            };
            addressLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("ShouldShowAddressEntries"));

            var addressHeaderLabel = CreateLabel("Heading2aLabelStyle", "ClickSwitchDepositorAddressHeaderLabel", "ClickSwitchDepositorAddressHeaderLabel");
            addressHeaderLabel.Margin = new Thickness(0, 12, 0, 0);
            addressLayout.Children.Add(addressHeaderLabel);

            var addressExplanationLabel = CreateLabel("ContentLabelStyle", "ClickSwitchDepositorAddressExplanationLabel", "ClickSwitchDepositorAddressExplanationLabel");
            addressExplanationLabel.Margin = new Thickness(0, 8, 0, 8);
            addressLayout.Children.Add(addressExplanationLabel);

            addressLayout.Children.Add(CreateLabel("LocalStatusLabelStyle", "ClickSwitchAddNewDepositorAddress1Label", "AddNewDepositorAddress1Label"));

            var addressGrid = new Grid();
            address.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Next);
            address.Style = StyleFor("PrimaryEntryStyle", address);
            address.SetBinding(Entry.TextProperty, new Binding("Address"));
            address.AutomationId = "AddNewDepositorAddress1Entry";
            address.Behaviors.Add(new EntryCompletedBehavior { NextEntry = addressLine2 });
            address.Behaviors.Add(CreateValidationBehavior());
            addressGrid.Children.Add(address);

            var helpImage = new Image
            {
                Source = "IconHelpLineSmallBlack",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                Margin = new Thickness(0, 0, 16, 16),
                AutomationId = "IconHelpImage"
            };
            var helpTap = new TapGestureRecognizer();
            helpTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("DepositorAddressInfoCommand"));
            helpImage.GestureRecognizers.Add(helpTap);
            addressGrid.Children.Add(helpImage);
            addressLayout.Children.Add(addressGrid);

            addressLayout.Children.Add(CreateLabel("LocalStatusLabelStyle", "ClickSwitchAddNewDepositorAddress2Label", "AddNewDepositorAddress2Label"));

            addressLine2.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Next);
            addressLine2.Style = StyleFor("PrimaryEntryStyle", addressLine2);
            addressLine2.SetBinding(Entry.TextProperty, new Binding("AddressLine2"));
            addressLine2.AutomationId = "AddNewDepositorAddress2Entry";
            addressLine2.Behaviors.Add(new EntryCompletedBehavior { NextEntry = city });
            addressLine2.Behaviors.Add(CreateValidationBehavior());
            addressLayout.Children.Add(addressLine2);

            addressLayout.Children.Add(CreateLabel("LocalStatusLabelStyle", "ClickSwitchAddNewDepositorCityLabel", "AddNewDepositorCityLabel"));

            city.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Next);
            city.Style = StyleFor("PrimaryEntryStyle", city);
            city.SetBinding(Entry.TextProperty, new Binding("City"));
            city.AutomationId = "AddNewDepositorCityEntry";
            city.Behaviors.Add(new EntryCompletedBehavior { NextEntry = statePicker });
            city.Behaviors.Add(CreateValidationBehavior());
            city.Behaviors.Add(new EntryLengthValidatorBehavior { MaxLength = 40 });
            addressLayout.Children.Add(city);

            var stateZipGrid = new Grid { RowSpacing = 5, ColumnSpacing = 15 };
            stateZipGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            stateZipGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            stateZipGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            stateZipGrid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var stateLabel = CreateLabel("LocalStatusLabelStyle", "ClickSwitchAddNewDepositorStateLabel", "AddNewDepositorStateLabel");
            stateZipGrid.Children.Add(stateLabel, 0, 0);

            statePicker.NextControl = zip;
            statePicker.SetValue(PickerKeyboardEffect.CustomReturnTypeProperty, ReturnKeyTypes.Next);
            statePicker.Margin = new Thickness(0);
            statePicker.HorizontalOptions = LayoutOptions.FillAndExpand;
            statePicker.Style = StyleFor("ContentInfoPickerStyle", statePicker);
            statePicker.SetBinding(Picker.ItemsSourceProperty, new Binding("StateList"));
            statePicker.SetBinding(Picker.SelectedIndexProperty, new Binding("PhysicalStateSelectedIndex"));
            statePicker.AutomationId = "AddNewDepositorStatePicker";
            statePicker.Effects.Add(new PickerKeyboardEffect());
            stateZipGrid.Children.Add(statePicker, 0, 1);

            var chevronImage = new Image
            {
                Source = "IconChevronDownMediumBlack",
                VerticalOptions = LayoutOptions.Center,
                HorizontalOptions = LayoutOptions.End,
                InputTransparent = true,
                Margin = new Thickness(0, 0, 8, 0),
                AutomationId = "IconDownLabel"
            };
            stateZipGrid.Children.Add(chevronImage, 0, 1);

            var zipLabel = CreateLabel("LocalStatusLabelStyle", "ClickSwitchAddNewDepositorZipcodeLabel", "AddNewDepositorZipcodeLabel");
            stateZipGrid.Children.Add(zipLabel, 1, 0);

            zip.Keyboard = Keyboard.Numeric;
            zip.SetBinding(EntryComplete.CommandProperty, new Binding("ContinueCommand"));
            zip.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Go);
            zip.Style = StyleFor("PrimaryEntryStyle", zip);
            zip.SetBinding(Entry.TextProperty, new Binding("Zipcode"));
            zip.AutomationId = "AddNewDepositorZipcodeEntry";
            zip.Behaviors.Add(new EntryLengthValidatorBehavior { MaxLength = 5 });
            zip.Behaviors.Add(new MaskedBehavior { Mask = "XXXXX" });
            zip.Behaviors.Add(CreateValidationBehavior());
            stateZipGrid.Children.Add(zip, 1, 1);

            addressLayout.Children.Add(stateZipGrid);
            contentLayout.Children.Add(addressLayout);

            var actionsLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.EndAndExpand,
                Margin = new Thickness(24, 0, 24, 36)
            };

            var descriptionLabel = CreateLabel("NameStyle", "ClickSwitchVerifiedDepositorDetailsDescription", "VerifiedDepositorDetailsDescriptionLabel");
            descriptionLabel.TextColor = Color.Black;
            descriptionLabel.Margin = new Thickness(0, 0, 0, 24);
            actionsLayout.Children.Add(descriptionLabel);

            var continueButton = new Button { Margin = new Thickness(0, 4) };
            continueButton.Style = StyleFor("PrimaryColorButtonStyle", continueButton);
            continueButton.Text = Translate("ClickSwitchVerifiedDepositDetailsContinueButton", continueButton, Button.TextProperty);
            continueButton.SetBinding(Button.CommandProperty, new Binding("ContinueCommand"));
            continueButton.SetBinding(VisualElement.IsEnabledProperty, new Binding("AllFieldsFilled"));
            continueButton.AutomationId = "VerifiedDepositorDetailsContinueButton";
            continueButton.Effects.Add(new DisabledTextColorEffect());
            actionsLayout.Children.Add(continueButton);

            var saveButton = new Button { Margin = new Thickness(0, 4) };
            saveButton.Style = StyleFor("VerifiedDepositorDetailsCancelButtonStyle", saveButton);
            saveButton.Text = Translate("ClickSwitchVerifiedDepositDetailsSaveButton", saveButton, Button.TextProperty);
            saveButton.SetBinding(Button.CommandProperty, new Binding("SaveCommand"));
            saveButton.AutomationId = "VerifiedDepositorDetailsSaveButton";
            actionsLayout.Children.Add(saveButton);

            contentLayout.Children.Add(actionsLayout);
            scrollView.Content = contentLayout;
            rootLayout.Children.Add(scrollView);
            Content = rootLayout;
        }
    }
}
