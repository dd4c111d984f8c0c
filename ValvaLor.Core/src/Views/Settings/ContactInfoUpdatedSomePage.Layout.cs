/*
 * Builds in code a result page with two lists, updated and failed, each a heading plus four
 * bullets for phone, email, mailing and physical address. Each bullet's visibility binds to its
 * own flag under ContactInfoPartialViewModel, so the view model decides which appear. All text is
 * fetched once from MvxLang through SetLang and its LangTarget, styles come through FindResource,
 * and the close header and Got it button both run BackCommand.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace ValvaLor.Core.Views.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContactInfoUpdatedSomePage : MvxContentPage<ContactInfoUpdatedSomeViewModel>, IPageTransition
    {
        public Helpers.TransitionType PageTransition => Helpers.TransitionType.Modal;

        public ContactInfoUpdatedSomePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The page-level styles must be assigned to Resources before any label is built, because
        /// CreateHeading and CreateBullet look them up through FindResource.
        /// </summary>
        private void InitializeComponent()
        {
            var headingStyle = new Style(typeof(Label));
            headingStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 24d });
            headingStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("SecondaryFontBold") });
            headingStyle.Setters.Add(new Setter { Property = Label.FontAttributesProperty, Value = FontAttributes.Bold });
            headingStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("White") });

            var detailStyle = new Style(typeof(Label));
            detailStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = 16d });
            detailStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = FindResource("SecondaryFont") });
            detailStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("White") });

            Resources = new ResourceDictionary
            {
                { "LocalHeadingStyle", headingStyle },
                { "LocalDetailStyle", detailStyle }
            };

            NavigationPage.SetHasNavigationBar(this, false);
            SetDynamicResource(BackgroundColorProperty, "Black");

            var header = new NavigationHeader();
            SetLang(header, NavigationHeader.TitleProperty, "Title");
            header.SetBinding(NavigationHeader.NavigationCommandProperty, "BackCommand");
            header.SetValue(NavigationHeader.NavigationStateProperty, NavigationTypes.Close);
            header.SetValue(NavigationHeader.ColorStateProperty, ColorState.Light);

            var header1Label = new Label
            {
                FontSize = 36d,
                Margin = new Thickness(24, 30, 24, 0),
                HorizontalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Center,
                Style = (Style)FindResource("Heading1LightLabelStyle"),
                AutomationId = "Header1Label"
            };
            SetLang(header1Label, Label.TextProperty, "Header1");

            var header2Label = new Label
            {
                FontSize = 20d,
                Margin = new Thickness(24, 20, 24, 0),
                Style = (Style)FindResource("Heading4LightLabelStyle"),
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                AutomationId = "Header2Label"
            };
            SetLang(header2Label, Label.TextProperty, "Header2");

            var headerLayout = new StackLayout { VerticalOptions = LayoutOptions.Start };
            headerLayout.Children.Add(header1Label);
            headerLayout.Children.Add(header2Label);

            var successLayout = new StackLayout
            {
                Spacing = 4d,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(48, 20, 0, 0)
            };
            successLayout.Children.Add(CreateHeading("UpdateSuccessful", "SuccessHeading", new Thickness(0)));
            successLayout.Children.Add(CreateBullet("PrimaryPhone", "PrimaryPhoneSuccesBullet", "ContactInfoPartialViewModel.IsPrimaryPhoneSuccess"));
            successLayout.Children.Add(CreateBullet("PrimaryEmail", "PrimaryEmailSuccessBullet", "ContactInfoPartialViewModel.IsPrimaryEmailSuccess"));
            successLayout.Children.Add(CreateBullet("MailingAddress", "MailingAddressSuccessBullet", "ContactInfoPartialViewModel.IsMailingAddressSuccess"));
            successLayout.Children.Add(CreateBullet("PhysicalAddress", "PhysicalAddressSuccessBullet", "ContactInfoPartialViewModel.IsPhysicalAddressSuccess"));

            var failedLayout = new StackLayout
            {
                Spacing = 4d,
                VerticalOptions = LayoutOptions.Start,
                Margin = new Thickness(48, 10, 0, 0)
            };
            failedLayout.Children.Add(CreateHeading("UpdateFailed", "FailedHeading", new Thickness(0, 0, 0, 5)));
            failedLayout.Children.Add(CreateBullet("PrimaryPhone", "PrimaryPhoneFailedBullet", "ContactInfoPartialViewModel.IsPrimaryPhoneFailed"));
            failedLayout.Children.Add(CreateBullet("PrimaryEmail", "PrimaryEmailFailedBullet", "ContactInfoPartialViewModel.IsPrimaryEmailFailed"));
            failedLayout.Children.Add(CreateBullet("MailingAddress", "MailingAddressFailedBullet", "ContactInfoPartialViewModel.IsMailingAddressFailed"));
            failedLayout.Children.Add(CreateBullet("PhysicalAddress", "PhysicalAddressFailedBullet", "ContactInfoPartialViewModel.IsPhysicalAddressFailed"));

            var gotItButton = new Button
            {
                Margin = new Thickness(24, 20, 24, 20),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Style = (Style)FindResource("ReturnButtonStyle"),
                AutomationId = "GotItButton"
            };
            SetLang(gotItButton, Button.TextProperty, "GotItButton");
            gotItButton.SetDynamicResource(BackgroundColorProperty, "Magenta");
            gotItButton.SetBinding(Button.CommandProperty, "BackCommand");

            var buttonLayout = new StackLayout { VerticalOptions = LayoutOptions.EndAndExpand };
            buttonLayout.Children.Add(gotItButton);

            var contentLayout = new StackLayout();
            contentLayout.Children.Add(headerLayout);
            contentLayout.Children.Add(successLayout);
            contentLayout.Children.Add(failedLayout);
            contentLayout.Children.Add(buttonLayout);

            var scrollView = new ScrollView { Content = contentLayout };

            var rootLayout = new StackLayout();
            rootLayout.Children.Add(header);
            rootLayout.Children.Add(scrollView);

            Content = rootLayout;
        }

        /// <summary>
        /// Headings carry no visibility binding, so each shows even when every bullet beneath it is
        /// hidden.
        /// </summary>
        private Label CreateHeading(string textKey, string automationId, Thickness margin)
        {
            var label = new Label
            {
                Style = (Style)FindResource("LocalHeadingStyle"),
                Margin = margin,
                AutomationId = automationId
            };
            SetLang(label, Label.TextProperty, textKey);
            return label;
        }

        /// <summary>
        /// The same textKey is used in both lists; only visibilityPath, a path from the binding
        /// context such as ContactInfoPartialViewModel.IsPrimaryPhoneFailed, tells a success bullet
        /// from a failed one.
        /// </summary>
        private Label CreateBullet(string textKey, string automationId, string visibilityPath)
        {
            var label = new Label
            {
                Style = (Style)FindResource("LocalDetailStyle"),
                Margin = new Thickness(8, 2, 24, 0),
                AutomationId = automationId
            };
            SetLang(label, Label.TextProperty, textKey);
            // Each bullet shows only while its success or failed flag on the view model is true.
            label.SetBinding(VisualElement.IsVisibleProperty, visibilityPath);
            return label;
        }

        /// <summary>
        /// Looks first in this page's own dictionary, then in the application's; returns null when
        /// neither holds the key, so a missing key leaves the style or colour unset rather than
        /// throwing.
        /// </summary>
        private object FindResource(string key)
        {
            // The page dictionary is searched first, so a local key overrides an application key
            // of the same name.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            return null;
        }

        /// <summary>
        /// Sets the translated text once at build time through MvxLang, rather than as a binding.
        /// </summary>
        private static void SetLang(BindableObject target, BindableProperty property, string source)
        {
            IMarkupExtension lang = new MvxLang { Source = source };
            // LangTarget tells MvxLang which object and property the text is for.
            target.SetValue(property, lang.ProvideValue(new LangTarget(target, property)));
        }

        /// <summary>
        /// A minimal service provider that serves itself as the IProvideValueTarget, so no XAML
        /// service provider has to be built.
        /// </summary>
        private sealed class LangTarget : IServiceProvider, IProvideValueTarget
        {
            public LangTarget(object targetObject, object targetProperty)
            {
                TargetObject = targetObject;
                TargetProperty = targetProperty;
            }

            public object TargetObject { get; }

            public object TargetProperty { get; }

            /// <summary>
            /// MvxLang only asks for IProvideValueTarget; every other service yields null.
            /// </summary>
            public object GetService(Type serviceType)
            {
                return serviceType == typeof(IProvideValueTarget) ? this : null;
            }
        }
    }
}
