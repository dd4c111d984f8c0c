/*
 * Builds the invite-friends form in code. It has a header, a contact name entry, a phone number
 * that is either typed into a masked entry or picked from a list, and send and cancel buttons
 * bound to the view model. ShowPhoneNumberPicker shows the picker grid, and the entry gets its
 * inverse through InverseBoolConverter, so only one phone input is visible. The entry's MaxLength
 * of 14 equals the length of the mask "(XXX) XXX-XXXX" (three digits in brackets, space, three
 * digits, dash, four digits).
 */
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using System;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.Money2Money
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InviteFriendsFormPage : MvxContentPage<InviteFriendsFormViewModel>
	{
		/// <summary>
		/// Kept as a field so code elsewhere in the class can reach the picker.
		/// </summary>
		private Picker phoneNumberPicker;

		/// <summary>
		/// Page-local resources are added before any FindResource call that uses them, so the style
		/// and converters resolve locally.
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
			entryDescriptionLabelStyle.Setters.Add(new Setter { Property = SemanticEffect.SemanticInclusionProperty, Value = Xamarin.CommunityToolkit.Effects.Semantic.SemanticInclusion.Exclude });
			Resources.Add("EntryDescriptionLabel", entryDescriptionLabelStyle);
			Resources.Add("InverseBoolConverter", new InverseBoolConverter());
			Resources.Add("MaskedConverter", new MaskedConverter());

			var root = new StackLayout
			{
				Spacing = 0,
				Margin = new Thickness(0, 0, 0, 24)
			};
			root.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.BottomMargin);
			root.Effects.Add(new SafeAreaInsetEffect());

			var header = new NavigationHeader();
			header.BackgroundColor = (Color)FindResource("White");
			header.Title = Translate("Title", header, NavigationHeader.TitleProperty);
			header.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Back);
			header.SetBinding(NavigationHeader.NavigationCommandProperty, "CancelCommand");
			root.Children.Add(header);

			var scrollView = new ScrollView
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				Margin = new Thickness(24, 0)
			};

			var content = new StackLayout { Spacing = 0 };

			var headerStack = new StackLayout
			{
				Spacing = 16,
				Margin = new Thickness(0, 24)
			};
			headerStack.SetBinding(SemanticEffect.DescriptionProperty, A11y("PrimaryHeaderLabel | SecondaryHeaderLabel", headerStack, SemanticEffect.DescriptionProperty));

			var primaryHeaderLabel = new Label();
			primaryHeaderLabel.Text = Translate("PrimaryHeaderLabel", primaryHeaderLabel, Label.TextProperty);
			primaryHeaderLabel.Style = (Style)FindResource("Heading1DarkLabelStyle");
			primaryHeaderLabel.AutomationId = "PrimaryHeaderLabel";
			headerStack.Children.Add(primaryHeaderLabel);

			var secondaryHeaderLabel = new Label();
			secondaryHeaderLabel.Text = Translate("SecondaryHeaderLabel", secondaryHeaderLabel, Label.TextProperty);
			secondaryHeaderLabel.Style = (Style)FindResource("DescriptiveTextStyle");
			secondaryHeaderLabel.AutomationId = "SecondaryHeaderLabel";
			headerStack.Children.Add(secondaryHeaderLabel);

			content.Children.Add(headerStack);

			var contactNameLabel = new Label();
			contactNameLabel.Text = Translate("ContactNameLabel", contactNameLabel, Label.TextProperty);
			contactNameLabel.Style = (Style)FindResource("EntryDescriptionLabel");
			contactNameLabel.AutomationId = "ContactNameLabel";
			content.Children.Add(contactNameLabel);

			var contactNameEntry = new Entry();
			contactNameEntry.SetBinding(Entry.TextProperty, "ContactName");
			contactNameEntry.FontSize = 18;
			contactNameEntry.Margin = new Thickness(0, 0, 0, 24);
			contactNameEntry.Style = (Style)FindResource("SecondaryEntryStyle");
			contactNameEntry.SetBinding(SemanticEffect.DescriptionProperty, A11y("ContactNameLabel", contactNameEntry, SemanticEffect.DescriptionProperty));
			contactNameEntry.AutomationId = "ContactNameEntry";
			content.Children.Add(contactNameEntry);

			var phoneNumberLabel = new Label();
			phoneNumberLabel.Text = Translate("PhoneNumberLabel", phoneNumberLabel, Label.TextProperty);
			phoneNumberLabel.Style = (Style)FindResource("EntryDescriptionLabel");
			phoneNumberLabel.AutomationId = "PhoneNumberLabel";
			content.Children.Add(phoneNumberLabel);

			var phoneNumberDescriptionLabel = new Label();
			phoneNumberDescriptionLabel.SetBinding(Label.TextProperty, "PhoneNumberDescription");
			phoneNumberDescriptionLabel.TextColor = (Color)FindResource("Grey");
			phoneNumberDescriptionLabel.FontSize = 14;
			phoneNumberDescriptionLabel.Margin = new Thickness(0, 8, 0, 0);
			phoneNumberDescriptionLabel.SetValue(SemanticEffect.SemanticInclusionProperty, Xamarin.CommunityToolkit.Effects.Semantic.SemanticInclusion.Exclude);
			phoneNumberDescriptionLabel.AutomationId = "PhoneNumberDescriptionLabel";
			content.Children.Add(phoneNumberDescriptionLabel);

			var phoneNumberEntry = new Entry();
			phoneNumberEntry.SetBinding(Entry.TextProperty, "PhoneNumber");
			phoneNumberEntry.FontSize = 18;
			phoneNumberEntry.SetBinding(IsVisibleProperty, new Binding("ShowPhoneNumberPicker", converter: (IValueConverter)FindResource("InverseBoolConverter")));
			phoneNumberEntry.Keyboard = Keyboard.Telephone;
			phoneNumberEntry.MaxLength = 14;
			phoneNumberEntry.Style = (Style)FindResource("SecondaryEntryStyle");
			phoneNumberEntry.SetBinding(SemanticEffect.DescriptionProperty, A11y("PhoneNumberLabel | AllyPhoneNumberDescriptionLabel", phoneNumberEntry, SemanticEffect.DescriptionProperty));
			phoneNumberEntry.AutomationId = "PhoneNumberEntry";
			phoneNumberEntry.Behaviors.Add(new EntryLengthValidatorBehavior { MaxLength = 14 });
			phoneNumberEntry.Behaviors.Add(new MaskedBehavior { Mask = "(XXX) XXX-XXXX" });
			content.Children.Add(phoneNumberEntry);

			var pickerGrid = new Grid();
			pickerGrid.SetBinding(IsVisibleProperty, "ShowPhoneNumberPicker");

			phoneNumberPicker = new Picker();
			phoneNumberPicker.StyleId = "phoneNumberPicker";
			phoneNumberPicker.Style = (Style)FindResource("PrimaryPickerStyle");
			phoneNumberPicker.Title = Translate("PhoneNumberPickerPlaceholder", phoneNumberPicker, Picker.TitleProperty);
			phoneNumberPicker.TitleColor = (Color)FindResource("Grey");
			phoneNumberPicker.FontSize = 18;
			phoneNumberPicker.SetBinding(Picker.ItemsSourceProperty, "PhoneNumbers");
			phoneNumberPicker.ItemDisplayBinding = new Binding(".", converter: (IValueConverter)FindResource("MaskedConverter"), converterParameter: "(XXX) XXX-XXXX");
			phoneNumberPicker.SetBinding(Picker.SelectedIndexProperty, "SelectedPhoneNumberIndex", BindingMode.TwoWay);
			phoneNumberPicker.SetBinding(SemanticEffect.DescriptionProperty, A11y("PhoneNumberLabel | AllyPhoneNumberDescriptionLabel | PhoneNumberPickerPlaceholder", phoneNumberPicker, SemanticEffect.DescriptionProperty));
			phoneNumberPicker.AutomationId = "PhoneNumberPicker";
			pickerGrid.Children.Add(phoneNumberPicker);

			var pickerImage = new Image
			{
				HorizontalOptions = LayoutOptions.End,
				Source = "IconChevronDownMediumBlack",
				WidthRequest = 22,
				HeightRequest = 13,
				Margin = new Thickness(0, 0, 10, 0),
				InputTransparent = true,
				AutomationId = "PhoneNumberPickerImage"
			};
			pickerGrid.Children.Add(pickerImage);

			content.Children.Add(pickerGrid);

			var sendInvitationButton = new Button();
			sendInvitationButton.SetBinding(Button.CommandProperty, "SendInvitationCommand");
			sendInvitationButton.Style = (Style)FindResource("PrimaryColorButtonStyle");
			sendInvitationButton.Text = Translate("SendInvitationButtonLabel", sendInvitationButton, Button.TextProperty);
			sendInvitationButton.SetBinding(IsEnabledProperty, "InvitationValid");
			sendInvitationButton.Margin = new Thickness(0, 48, 0, 0);
			sendInvitationButton.VerticalOptions = LayoutOptions.EndAndExpand;
			sendInvitationButton.SetBinding(SemanticEffect.DescriptionProperty, A11y("SendInvitationButtonLabel", sendInvitationButton, SemanticEffect.DescriptionProperty));
			sendInvitationButton.SetBinding(SemanticEffect.HintProperty, A11y("SendInvitationButtonLabel_A11y_Hint", sendInvitationButton, SemanticEffect.HintProperty));
			sendInvitationButton.AutomationId = "SendInvitationButton";
			sendInvitationButton.Effects.Add(new DisabledTextColorEffect());
			content.Children.Add(sendInvitationButton);

			var cancelButton = new Button();
			cancelButton.SetBinding(Button.CommandProperty, "CancelCommand");
			cancelButton.Style = (Style)FindResource("LinkButtonStyle");
			cancelButton.Text = Translate("CancelButtonLabel", cancelButton, Button.TextProperty);
			cancelButton.VerticalOptions = LayoutOptions.End;
			cancelButton.SetBinding(SemanticEffect.DescriptionProperty, A11y("CancelButtonLabel", cancelButton, SemanticEffect.DescriptionProperty));
			cancelButton.SetBinding(SemanticEffect.HintProperty, A11y("CancelButtonLabel", cancelButton, SemanticEffect.HintProperty));
			cancelButton.AutomationId = "CancelButton";
			content.Children.Add(cancelButton);

			scrollView.Content = content;
			root.Children.Add(scrollView);

			Content = root;
		}

		/// <summary>
		/// Looks in the page's own resources first, so keys added in InitializeComponent win; any
		/// other key must exist in the application resources or the indexer throws.
		/// </summary>
		private object FindResource(string key)
		{
			if (Resources.TryGetValue(key, out var value))
				return value;
			return Application.Current.Resources[key];
		}

		/// <summary>
		/// Runs the MvxLang markup extension with the element and property being set, as XAML
		/// would. The result is cast to string, so the key must yield text.
		/// </summary>
		private static string Translate(string key, BindableObject target, BindableProperty property)
		{
			IMarkupExtension extension = new MvxLang { Source = key };
			return (string)extension.ProvideValue(new ValueTargetProvider(target, property));
		}

		/// <summary>
		/// A11yText returns a binding rather than a fixed value, so callers apply it with
		/// SetBinding. Values holds one or more keys separated by " | ", as the callers pass them.
		/// </summary>
		private static BindingBase A11y(string values, BindableObject target, BindableProperty property)
		{
			IMarkupExtension<BindingBase> extension = new A11yText { Values = values };
			return extension.ProvideValue(new ValueTargetProvider(target, property));
		}

		/// <summary>
		/// Gives the markup extensions the element and bindable property they are assigned to.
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

			/// <summary>
			/// Only IProvideValueTarget is served; markup extensions asking for any other service
			/// get null.
			/// </summary>
			public object GetService(Type serviceType)
			{
				return serviceType == typeof(IProvideValueTarget) ? this : null;
			}
		}
	}
}
