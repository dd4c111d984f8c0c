/*
 * Builds the one-time-code verification page in code. It is a scrollable stack with a header, a
 * framed description, links for choosing a different number, a six-digit numeric entry and error
 * text, then resend, confirm and cancel actions, all bound to the view model by name.
 * Left-justified label styles are derived from application styles and stored on the page before
 * any control looks them up. Lang and A11y run the MvvmCross language and accessibility
 * extensions, giving each a ValueTargetProvider that names the control and property being set, as
 * XAML would.
 */
using System;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Converters;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Framework;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Login;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Login
{
    [XamlFilePath("Views/Login/VerifyOtpPage.xaml")]
    public partial class VerifyOtpPage : MvxContentPage<VerifyOtpViewModel>
    {
        public VerifyOtpPage()
        {
            // Creates all content, resources and bindings; the constructor does no other setup.
            InitializeComponent();
        }

        /// <summary>
        /// Resource order matters: the derived styles must be added before any control asks for
        /// them by key.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            Resources = resources;
            resources.Add("HtmlLabelConverter", new HtmlLabelConverter());

            var darkLeftStyle = new Style(typeof(Label))
            {
                BasedOn = Resource<Style>("DarkContentLabelStyle")
            };
            darkLeftStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
            resources.Add("DarkContentLabelStyleLeftJustified", darkLeftStyle);

            var linkLeftStyle = new Style(typeof(Label))
            {
                BasedOn = Resource<Style>("LinkContentLabelStyle")
            };
            linkLeftStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Resource<Color>("Magenta") });
            linkLeftStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Start });
            resources.Add("LinkContentLabelStyleLeftJustified", linkLeftStyle);

            NavigationPage.SetHasNavigationBar(this, false);
            Style = Resource<Style>("BackgroundStyle");

            var scrollView = new ScrollView();
            scrollView.SetValue(SafeAreaInsetEffect.InsetTypeProperty, InsetType.Margin);
            scrollView.SetValue(SafeAreaInsetEffect.ReverseProperty, true);
            scrollView.Effects.Add(new SafeAreaInsetEffect());

            var contentLayout = new StackLayout();

            var header = new NavigationHeader();
            header.Title = Lang("Title", header, NavigationHeader.TitleProperty);
            header.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            header.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkBack);
            contentLayout.Children.Add(header);

            var headingLabel = new Label
            {
                FontSize = 36,
                Margin = new Thickness(24, 30, 24, 0),
                HorizontalOptions = LayoutOptions.Center,
                Style = Resource<Style>("Heading1DarkLabelStyle"),
                AutomationId = "Header1Label"
            };
            headingLabel.Text = Lang("HeadingLabel", headingLabel, Label.TextProperty);
            headingLabel.SetValue(SemanticEffect.DescriptionProperty, Lang("HeadingLabel", headingLabel, SemanticEffect.DescriptionProperty));
            contentLayout.Children.Add(headingLabel);

            var frame = new ShadowFrame
            {
                Margin = new Thickness(8, 16, 8, 0),
                Padding = new Thickness(24)
            };

            var frameLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Spacing = 8
            };

            var descriptionLabel = new Label
            {
                Style = Resource<Style>("DescriptiveDarkTextStyle"),
                AutomationId = "DescriptionLabel"
            };
            descriptionLabel.SetBinding(Label.FormattedTextProperty, new Binding("DescriptionLabel", converter: Resource<IValueConverter>("HtmlLabelConverter")));
            descriptionLabel.SetBinding(SemanticEffect.DescriptionProperty, A11y("Source.DescriptionLabel_A11y_Hint", descriptionLabel, SemanticEffect.DescriptionProperty));
            frameLayout.Children.Add(descriptionLabel);

            var notUsingNumberLabel = new Label
            {
                Style = Resource<Style>("DarkContentLabelStyleLeftJustified"),
                Margin = new Thickness(0, 16, 0, 0),
                AutomationId = "NotUsingThatNumberLabel"
            };
            notUsingNumberLabel.Text = Lang("NotUsingThatNumberLabel", notUsingNumberLabel, Label.TextProperty);
            notUsingNumberLabel.SetBinding(IsVisibleProperty, new Binding("HasMultipleNumbers"));
            notUsingNumberLabel.SetValue(SemanticEffect.DescriptionProperty, Lang("NotUsingThatNumberLabel", notUsingNumberLabel, SemanticEffect.DescriptionProperty));
            frameLayout.Children.Add(notUsingNumberLabel);

            var selectNumberLabel = new Label
            {
                Style = Resource<Style>("LinkContentLabelStyleLeftJustified"),
                AutomationId = "SelectADifferentNumberLabel"
            };
            selectNumberLabel.Text = Lang("SelectADifferentNumberLabel", selectNumberLabel, Label.TextProperty);
            selectNumberLabel.SetBinding(IsVisibleProperty, new Binding("HasMultipleNumbers"));
            selectNumberLabel.SetValue(SemanticEffect.DescriptionProperty, Lang("SelectADifferentNumberLabel", selectNumberLabel, SemanticEffect.DescriptionProperty));
            selectNumberLabel.SetBinding(SemanticEffect.HintProperty, A11y("SelectADifferentNumberLabel", selectNumberLabel, SemanticEffect.HintProperty));
            var selectNumberTap = new TapGestureRecognizer();
            selectNumberTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SelectDifferentNumberCommand"));
            selectNumberLabel.GestureRecognizers.Add(selectNumberTap);
            frameLayout.Children.Add(selectNumberLabel);

            var confirmationCodeLabel = new Label
            {
                Style = Resource<Style>("Heading4LabelStyle"),
                FontSize = 16,
                TextColor = Resource<Color>("Grey"),
                Margin = new Thickness(0, 16, 0, 0),
                AutomationId = "ConfirmationCodeLabel"
            };
            confirmationCodeLabel.Text = Lang("ConfirmationCodeLabel", confirmationCodeLabel, Label.TextProperty);
            confirmationCodeLabel.SetValue(SemanticEffect.SemanticInclusionProperty, Semantic.SemanticInclusion.Exclude);
            frameLayout.Children.Add(confirmationCodeLabel);

            var otpEntry = new EntryComplete();
            otpEntry.SetBinding(Entry.TextProperty, new Binding("Otp"));
            otpEntry.Style = Resource<Style>("PrimaryEntryStyle");
            otpEntry.Keyboard = Keyboard.Numeric;
            otpEntry.AutomationId = "OtpEntry";
            otpEntry.SetValue(LineColorBehavior.LineColorProperty, Resource<Color>("Black"));
            otpEntry.SetBinding(Entry.ReturnCommandProperty, new Binding("VerifyOtpCommand"));
            otpEntry.SetValue(SemanticEffect.DescriptionProperty, Lang("ConfirmationCodeLabel", otpEntry, SemanticEffect.DescriptionProperty));
            otpEntry.SetValue(EntryComplete.CustomReturnTypeProperty, ReturnKeyTypes.Go);
            otpEntry.Behaviors.Add(new EntryLengthValidatorBehavior { MaxLength = 6 });
            otpEntry.Behaviors.Add(new DefaultFocusBehavior { Page = this });
            otpEntry.Effects.Add(new AutoFillEffect());
            frameLayout.Children.Add(otpEntry);

            var errorLabel = new Label
            {
                Style = Resource<Style>("ErrorLabelStyle"),
                AutomationId = "ErrorMessageLabel"
            };
            errorLabel.SetBinding(Label.TextProperty, new Binding("ErrorMessage"));
            frameLayout.Children.Add(errorLabel);

            frame.Content = frameLayout;
            contentLayout.Children.Add(frame);

            var bottomLayout = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(24)
            };

            var receivedCodeLabel = new Label
            {
                HorizontalOptions = LayoutOptions.Start,
                Style = Resource<Style>("DescriptiveDarkTextStyle"),
                AutomationId = "Header1Label"
            };
            receivedCodeLabel.Text = Lang("ReceivedCodeLabel", receivedCodeLabel, Label.TextProperty);
            receivedCodeLabel.SetValue(SemanticEffect.DescriptionProperty, Lang("ReceivedCodeLabel", receivedCodeLabel, SemanticEffect.DescriptionProperty));
            bottomLayout.Children.Add(receivedCodeLabel);

            var resendCodeLabel = new Label
            {
                Style = Resource<Style>("Heading3DarkBolderLabelStyle"),
                AutomationId = "SharingAgreementTextLabel",
                TextColor = Resource<Color>("Magenta"),
                FontFamily = Resource<string>("SecondaryFontBold"),
                HorizontalOptions = LayoutOptions.Start
            };
            resendCodeLabel.Text = Lang("ResendCodeLabel", resendCodeLabel, Label.TextProperty);
            resendCodeLabel.SetValue(SemanticEffect.DescriptionProperty, Lang("ResendCodeLabel", resendCodeLabel, SemanticEffect.DescriptionProperty));
            resendCodeLabel.SetBinding(SemanticEffect.HintProperty, A11y("ResendCodeLabel", resendCodeLabel, SemanticEffect.HintProperty));
            var resendTap = new TapGestureRecognizer();
            resendTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ResendOtpCommand"));
            resendCodeLabel.GestureRecognizers.Add(resendTap);
            bottomLayout.Children.Add(resendCodeLabel);

            var confirmButton = new Button
            {
                Style = Resource<Style>("ReviewButtonStyle"),
                Margin = new Thickness(0, 48, 0, 0),
                AutomationId = "ConfirmButton"
            };
            confirmButton.SetBinding(Button.CommandProperty, new Binding("VerifyOtpCommand"));
            confirmButton.Text = Lang("ConfirmButton", confirmButton, Button.TextProperty);
            confirmButton.SetBinding(IsEnabledProperty, new Binding("EnableSubmit"));
            confirmButton.SetValue(SemanticEffect.DescriptionProperty, Lang("ConfirmButton", confirmButton, SemanticEffect.DescriptionProperty));
            confirmButton.SetBinding(SemanticEffect.HintProperty, A11y("ConfirmButton", confirmButton, SemanticEffect.HintProperty));
            confirmButton.Effects.Add(new DisabledTextColorEffect());
            bottomLayout.Children.Add(confirmButton);

            var cancelButton = new Button
            {
                HeightRequest = 56,
                Margin = new Thickness(0, 8, 0, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = Resource<Style>("LinkLabel4DarkButtonStyle"),
                AutomationId = "CancelButton"
            };
            cancelButton.Text = Lang("CancelButton", cancelButton, Button.TextProperty);
            cancelButton.SetBinding(Button.CommandProperty, new Binding("BackCommand"));
            cancelButton.SetValue(SemanticEffect.DescriptionProperty, Lang("CancelButton", cancelButton, SemanticEffect.DescriptionProperty));
            cancelButton.SetBinding(SemanticEffect.HintProperty, A11y("CancelButton", cancelButton, SemanticEffect.HintProperty));
            bottomLayout.Children.Add(cancelButton);

            contentLayout.Children.Add(bottomLayout);
            scrollView.Content = contentLayout;
            Content = scrollView;
        }

        /// <summary>
        /// Looks in the page's own dictionary first, so styles built here (such as the
        /// left-justified variants) resolve; any other key falls back to the application
        /// dictionary, and an absent key there throws rather than returning default.
        /// </summary>
        private T Resource<T>(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return (T)value;
            return (T)Application.Current.Resources[key];
        }

        /// <summary>
        /// Runs the MvvmCross language markup extension in code, handing it the target object and
        /// property it would get from XAML.
        /// </summary>
        private static string Lang(string source, BindableObject target, BindableProperty property)
        {
            var extension = new MvxLang { Source = source };
            return (string)extension.ProvideValue(new ValueTargetProvider(target, property));
        }

        private static BindingBase A11y(string values, BindableObject target, BindableProperty property)
        {
            var extension = new A11yText { Values = values };
            // Returns a binding, which callers attach with SetBinding on the same property they
            // passed in.
            return extension.ProvideValue(new ValueTargetProvider(target, property));
        }

        /// <summary>
        /// Minimal service provider that answers only IProvideValueTarget by returning itself, so
        /// an extension reads TargetObject and TargetProperty from the same instance.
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
            /// Only the target-object service is supplied; any other request gets null.
            /// </summary>
            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
