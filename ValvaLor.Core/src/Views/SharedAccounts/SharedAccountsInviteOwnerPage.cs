/*
 * Builds the invite-owner page in code rather than XAML, binding a contact name, a phone number
 * and send/cancel commands to the view model. Phone input is either a masked entry or a picker of
 * PhoneNumbers; both bind visibility to ShowPhoneNumberPicker, the entry through
 * InverseBoolConverter, so only one shows. Translate and SetA11yBinding run the MvxLang and
 * A11yText markup extensions by hand through ValueTargetProvider.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.SharedAccounts;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Effects;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.Effects.Semantic;
using Xamarin.Forms;
using MvvmCross.Forms.Views;
using MvvmCross.Forms.Bindings;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    public partial class SharedAccountsInviteOwnerPage : MvxContentPage<SharedAccountsInviteOwnerViewModel>
    {
        /// <summary>
        /// One mask drives both input paths: MaskedBehavior formats typed digits and
        /// MaskedConverter formats picker items, so the entry and the list show numbers alike.
        /// </summary>
        private const string PhoneNumberMask = "(XXX) XXX-XXXX";

        public SharedAccountsInviteOwnerPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page resources are added before any control asks FindResource for them, since a miss
        /// throws. The entry's MaxLength of 14 equals the mask length: "(XXX) XXX-XXXX" is 1 + 3 +
        /// 1 + 1 + 3 + 1 + 4 = 14 characters.
        /// </summary>
        private void InitializeComponent()
        {
            Style = (Style)FindResource("ContentBackgroundStyle");
            NavigationPage.SetHasNavigationBar(this, false);

            var entryDescriptionLabelStyle = new Style(typeof(Label));
            entryDescriptionLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 16, 0, 0) });
            entryDescriptionLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            entryDescriptionLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("Black") });
            entryDescriptionLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("PrimaryFontBold") });
            entryDescriptionLabelStyle.Setters.Add(new Setter { Property = SemanticEffect.SemanticInclusionProperty, Value = SemanticInclusion.Exclude });
            Resources.Add("EntryDescriptionLabel", entryDescriptionLabelStyle);
            Resources.Add("InverseBoolConverter", new InverseBoolConverter());
            Resources.Add("MaskedConverter", new MaskedConverter());

            var rootLayout = new StackLayout { Spacing = 0 };
            rootLayout.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.BottomMargin);
            rootLayout.Effects.Add(new SafeAreaInsetEffect());

            var navigationHeader = new NavigationHeader();
            navigationHeader.BackgroundColor = (Color)FindResource("White");
            navigationHeader.Title = Translate(navigationHeader, NavigationHeader.TitleProperty, "Title");
            navigationHeader.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, "BackCommand");
            rootLayout.Children.Add(navigationHeader);

            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(24, 0)
            };

            var contentLayout = new StackLayout { Spacing = 0 };

            var headerLayout = new StackLayout
            {
                Spacing = 16,
                Margin = new Thickness(0, 24)
            };
            SetA11yBinding(headerLayout, SemanticEffect.DescriptionProperty, "PrimaryHeaderLabel | SecondaryHeaderLabel");

            var primaryHeaderLabel = new Label();
            primaryHeaderLabel.Text = Translate(primaryHeaderLabel, Label.TextProperty, "PrimaryHeaderLabel");
            primaryHeaderLabel.Style = (Style)FindResource("Heading1DarkLabelStyle");
            primaryHeaderLabel.AutomationId = "PrimaryHeaderLabel";
            headerLayout.Children.Add(primaryHeaderLabel);

            var secondaryHeaderLabel = new Label();
            secondaryHeaderLabel.Text = Translate(secondaryHeaderLabel, Label.TextProperty, "SecondaryHeaderLabel");
            secondaryHeaderLabel.Style = (Style)FindResource("DescriptiveTextStyle");
            secondaryHeaderLabel.AutomationId = "SecondaryHeaderLabel";
            headerLayout.Children.Add(secondaryHeaderLabel);

            contentLayout.Children.Add(headerLayout);

            var contactNameLabel = new Label();
            contactNameLabel.Text = Translate(contactNameLabel, Label.TextProperty, "ContactNameLabel");
            contactNameLabel.Style = (Style)FindResource("EntryDescriptionLabel");
            contactNameLabel.AutomationId = "ContactNameLabel";
            contentLayout.Children.Add(contactNameLabel);

            var contactNameEntry = new Entry();
            contactNameEntry.SetBinding(Entry.TextProperty, "ContactName");
            contactNameEntry.FontSize = 18;
            contactNameEntry.Margin = new Thickness(0, 0, 0, 24);
            contactNameEntry.Style = (Style)FindResource("SecondaryEntryStyle");
            SetA11yBinding(contactNameEntry, SemanticEffect.DescriptionProperty, "ContactNameLabel");
            contactNameEntry.AutomationId = "ContactNameEntry";
            contentLayout.Children.Add(contactNameEntry);

            var phoneNumberLabel = new Label();
            phoneNumberLabel.Text = Translate(phoneNumberLabel, Label.TextProperty, "PhoneNumberLabel");
            phoneNumberLabel.Style = (Style)FindResource("EntryDescriptionLabel");
            phoneNumberLabel.AutomationId = "PhoneNumberLabel";
            contentLayout.Children.Add(phoneNumberLabel);

            var phoneNumberDescriptionLabel = new Label();
            phoneNumberDescriptionLabel.SetBinding(Label.TextProperty, "PhoneNumberDescription");
            phoneNumberDescriptionLabel.TextColor = (Color)FindResource("Grey");
            phoneNumberDescriptionLabel.FontSize = 14;
            phoneNumberDescriptionLabel.Margin = new Thickness(0, 8, 0, 0);
            phoneNumberDescriptionLabel.SetValue(SemanticEffect.SemanticInclusionProperty, SemanticInclusion.Exclude);
            phoneNumberDescriptionLabel.AutomationId = "PhoneNumberDescriptionLabel";
            contentLayout.Children.Add(phoneNumberDescriptionLabel);

            var phoneNumberEntry = new Entry();
            phoneNumberEntry.SetBinding(Entry.TextProperty, "PhoneNumber");
            phoneNumberEntry.FontSize = 18;
            phoneNumberEntry.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("ShowPhoneNumberPicker", converter: (IValueConverter)FindResource("InverseBoolConverter")));
            phoneNumberEntry.Keyboard = Keyboard.Telephone;
            phoneNumberEntry.Style = (Style)FindResource("SecondaryEntryStyle");
            SetA11yBinding(phoneNumberEntry, SemanticEffect.DescriptionProperty, "PhoneNumberLabel | Source.PhoneNumberDescription");
            phoneNumberEntry.AutomationId = "PhoneNumberEntry";
            phoneNumberEntry.Behaviors.Add(new EntryLengthValidatorBehavior { MaxLength = 14 });
            phoneNumberEntry.Behaviors.Add(new MaskedBehavior { Mask = PhoneNumberMask });
            contentLayout.Children.Add(phoneNumberEntry);

            var phoneNumberPickerGrid = new Grid();
            phoneNumberPickerGrid.SetBinding(VisualElement.IsVisibleProperty, "ShowPhoneNumberPicker");

            var phoneNumberPicker = new Picker();
            phoneNumberPicker.Style = (Style)FindResource("PrimaryPickerStyle");
            phoneNumberPicker.Title = Translate(phoneNumberPicker, Picker.TitleProperty, "PhoneNumberPickerPlaceholder");
            phoneNumberPicker.TitleColor = (Color)FindResource("Grey");
            phoneNumberPicker.FontSize = 18;
            phoneNumberPicker.SetBinding(Picker.ItemsSourceProperty, "PhoneNumbers");
            phoneNumberPicker.ItemDisplayBinding = new Binding(".",
                converter: (IValueConverter)FindResource("MaskedConverter"),
                converterParameter: PhoneNumberMask);
            phoneNumberPicker.SetBinding(Picker.SelectedIndexProperty, new Binding("SelectedPhoneNumberIndex", BindingMode.TwoWay));
            SetA11yBinding(phoneNumberPicker, SemanticEffect.DescriptionProperty, "PhoneNumberLabel | Source.PhoneNumberDescription | PhoneNumberPickerPlaceholder");
            phoneNumberPicker.AutomationId = "PhoneNumberPicker";
            phoneNumberPickerGrid.Children.Add(phoneNumberPicker);

            var phoneNumberPickerImage = new Image
            {
                HorizontalOptions = LayoutOptions.End,
                Source = ImageSource.FromFile("IconChevronDownMediumBlack"),
                WidthRequest = 22,
                HeightRequest = 13,
                Margin = new Thickness(0, 0, 10, 0),
                InputTransparent = true,
                AutomationId = "PhoneNumberPickerImage"
            };
            phoneNumberPickerGrid.Children.Add(phoneNumberPickerImage);

            contentLayout.Children.Add(phoneNumberPickerGrid);

            var sendInvitationButton = new Button();
            sendInvitationButton.SetBinding(Button.CommandProperty, "SendInvitationCommand");
            sendInvitationButton.Style = (Style)FindResource("PrimaryColorButtonStyle");
            sendInvitationButton.Text = Translate(sendInvitationButton, Button.TextProperty, "SendInvitationButtonLabel");
            sendInvitationButton.SetBinding(VisualElement.IsEnabledProperty, "InvitationValid");
            sendInvitationButton.Margin = new Thickness(0, 48, 0, 0);
            sendInvitationButton.VerticalOptions = LayoutOptions.EndAndExpand;
            SetA11yBinding(sendInvitationButton, SemanticEffect.DescriptionProperty, "SendInvitationButtonLabel");
            SetA11yBinding(sendInvitationButton, SemanticEffect.HintProperty, "SendInvitationButtonLabel_A11y_Hint");
            sendInvitationButton.AutomationId = "SendInvitationButton";
            sendInvitationButton.Effects.Add(new DisabledTextColorEffect());
            contentLayout.Children.Add(sendInvitationButton);

            var cancelButton = new Button();
            cancelButton.SetBinding(Button.CommandProperty, "BackCommand");
            cancelButton.Style = (Style)FindResource("LinkButtonStyle");
            cancelButton.Text = Translate(cancelButton, Button.TextProperty, "CancelButtonLabel");
            cancelButton.VerticalOptions = LayoutOptions.End;
            SetA11yBinding(cancelButton, SemanticEffect.DescriptionProperty, "CancelButtonLabel");
            SetA11yBinding(cancelButton, SemanticEffect.HintProperty, "CancelButtonLabel");
            cancelButton.AutomationId = "CancelButton";
            contentLayout.Children.Add(cancelButton);

            scrollView.Content = contentLayout;
            rootLayout.Children.Add(scrollView);

            Content = rootLayout;
        }

        /// <summary>
        /// Looks in page resources before application resources, so page-level styles and
        /// converters win; throws when neither has the key.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources.TryGetValue(key, out var value))
                return value;

            // With no current Application, only page resources are searched before the throw.
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            // Failing loudly here mirrors a XAML StaticResource miss instead of returning null
            // into a cast.
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        private static string Translate(BindableObject target, BindableProperty property, string source)
        {
            // Runs the markup extension by hand, outside XAML, with a provider that reports the
            // target object and property.
            var extension = (IMarkupExtension)new MvxLang { Source = source };
            return (string)extension.ProvideValue(new ValueTargetProvider(target, property));
        }

        private static void SetA11yBinding(BindableObject target, BindableProperty property, string values)
        {
            // Casting to the generic interface makes ProvideValue return a BindingBase, which
            // SetBinding takes without a further cast.
            var extension = (IMarkupExtension<BindingBase>)new A11yText { Values = values };
            target.SetBinding(property, extension.ProvideValue(new ValueTargetProvider(target, property)));
        }

        /// <summary>
        /// Acts as both the service provider and the IProvideValueTarget it hands out, so one
        /// object answers the extension's lookup.
        /// </summary>
        private sealed class ValueTargetProvider : IServiceProvider, IProvideValueTarget
        {
            public ValueTargetProvider(object targetObject, object targetProperty)
            {
                TargetObject = targetObject;
                TargetProperty = targetProperty;
            }

            public object TargetObject { get; }

            public object TargetProperty { get; }

            public object GetService(Type serviceType)
            {
                // Only IProvideValueTarget is supplied; any other service request gets null.
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
