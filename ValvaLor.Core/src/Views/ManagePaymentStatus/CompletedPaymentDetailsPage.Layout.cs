/*
 * Builds the completed-payment detail page in code. It loads a shared style dictionary, then
 * stacks a navigation header and a scrolling column holding the title, amount, alert, date,
 * frequency, account, cancellation text and a return button, all bound to the view model.
 * Visibility and colour follow data triggers on PaymentDetail fields, most of them made by two
 * factory helpers. Resources must be assigned before the first FindStaticResource call, and
 * localized texts are resolved through ProvideLang with each element's chain of parents.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Api.Enums;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.ManagePaymentStatus;
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Xaml.Internals;

namespace ValvaLor.Core.Views.ManagePaymentStatus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CompletedPaymentDetailsPage : MvxContentPage<CompletedPaymentDetailsViewModel>,
        IPageTransition
    {
        public Helpers.TransitionType PageTransition => Helpers.TransitionType.SlideFromRight;

        public CompletedPaymentDetailsPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Status 3 or 5 swaps the frequency row for the account row; status 5 or a returned
        /// payment shows the alert and cancellation text.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new ResourceDictionary();
            resources.SetAndLoadSource(
                new Uri("ManagePaymentStatusStyles.xaml;assembly=ValvaLor.Core", UriKind.RelativeOrAbsolute),
                "src/Views/Money/ManagePaymentStatus/ManagePaymentStatusStyles.xaml",
                typeof(CompletedPaymentDetailsPage).Assembly,
                null);
            Resources = resources;

            NavigationPage.SetHasNavigationBar(this, false);
            Style = (Style)FindStaticResource("ContentBackgroundStyle");

            var rootLayout = new StackLayout();

            var navigationHeader = new NavigationHeader
            {
                AutomationId = "NavigationHeader"
            };
            navigationHeader.SetBinding(NavigationHeader.TitleProperty, new Binding("TransactionTitle"));
            navigationHeader.SetValue(NavigationHeader.NavigationIconProperty, NavigationHeader.NavigationIconState.DarkBack);
            navigationHeader.SetBinding(NavigationHeader.NavigationCommandProperty, new Binding("BackCommand"));
            rootLayout.Children.Add(navigationHeader);

            var scrollView = new ScrollView();

            var contentLayout = new StackLayout
            {
                Padding = new Thickness(24, 0, 24, 0)
            };
            contentLayout.SetDynamicResource(VisualElement.BackgroundColorProperty, "White");

            // Header
            var titleLabel = new Label
            {
                Style = (Style)FindStaticResource("TitlePaymentStyle"),
                FontSize = 24,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0),
                HorizontalTextAlignment = TextAlignment.Center,
                AutomationId = "PaymentDetailTitleLabel"
            };
            titleLabel.SetBinding(Label.TextProperty, new Binding("TransactionHeader"));
            contentLayout.Children.Add(titleLabel);

            var typeLabel = new Label
            {
                Style = (Style)FindStaticResource("TitlePaymentStyle"),
                FontSize = 17,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center,
                AutomationId = "PaymentDetailTTypeLabel"
            };
            typeLabel.SetBinding(Label.TextProperty, new Binding(
                "PaymentDetail.TransactionSubType",
                converter: (IValueConverter)FindStaticResource("StringFormatConverter"),
                converterParameter: "ToUpper"));
            contentLayout.Children.Add(typeLabel);

            // Amount
            var amountLabel = new Label
            {
                Margin = new Thickness(0, 10, 0, 20),
                AutomationId = "AmountLabel",
                Style = (Style)FindStaticResource("BaseAmountLargeStyle"),
                HeightRequest = 60,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Start
            };
            amountLabel.SetBinding(Label.TextProperty, new Binding("PaymentDetail.TransactionAmount", stringFormat: "{0:C}"));

            var debitTrigger = new MultiTrigger(typeof(Label));
            debitTrigger.Conditions.Add(new BindingCondition
            {
                Binding = new Binding(
                    "PaymentDetail.TransactionTypeId",
                    converter: (IValueConverter)FindStaticResource("IsEnumEqualConverter"),
                    converterParameter: TransactionType.ReturnedPayment),
                Value = "false"
            });
            debitTrigger.Conditions.Add(new BindingCondition
            {
                Binding = new Binding("PaymentDetail.Debit"),
                Value = "true"
            });
            debitTrigger.Setters.Add(new Setter
            {
                Property = Label.TextProperty,
                Value = new Binding("PaymentDetail.TransactionAmount", stringFormat: "-{0:C}")
            });
            amountLabel.Triggers.Add(debitTrigger);

            amountLabel.Triggers.Add(CreateStatusTrigger(typeof(Label), "5", Label.TextColorProperty, FindStaticResource("Orange")));
            amountLabel.Triggers.Add(CreateReturnedPaymentTrigger(
                typeof(Label),
                (IValueConverter)FindStaticResource("IsEnumEqualConverter"),
                Label.TextColorProperty,
                FindStaticResource("Orange")));

            var creditTrigger = new MultiTrigger(typeof(Label));
            creditTrigger.Conditions.Add(new BindingCondition
            {
                Binding = new Binding("PaymentDetail.InternalTransfer"),
                Value = "false"
            });
            creditTrigger.Conditions.Add(new BindingCondition
            {
                Binding = new Binding("PaymentDetail.Debit"),
                Value = "false"
            });
            creditTrigger.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = FindStaticResource("Green")
            });
            amountLabel.Triggers.Add(creditTrigger);
            contentLayout.Children.Add(amountLabel);

            // Returned payment alert
            var alertLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                BackgroundColor = (Color)FindStaticResource("Orange"),
                IsVisible = false,
                Margin = new Thickness(0, 16, 0, 4),
                Padding = new Thickness(17, 16, 17, 16)
            };
            alertLayout.Triggers.Add(CreateStatusTrigger(typeof(StackLayout), "5", VisualElement.IsVisibleProperty, true));
            alertLayout.Triggers.Add(CreateReturnedPaymentTrigger(
                typeof(StackLayout),
                (IValueConverter)FindStaticResource("IsEnumEqualConverter"),
                VisualElement.IsVisibleProperty,
                true));

            alertLayout.Children.Add(new Image
            {
                Source = "IconCautionWhite",
                HeightRequest = 36,
                WidthRequest = 36,
                Margin = new Thickness(0, 0, 13, 0)
            });

            var alertLabel = new Label();
            alertLabel.Text = ProvideLang("PaymentReturnedAlertText", Label.TextProperty,
                alertLabel, alertLayout, contentLayout, scrollView, rootLayout, this);
            alertLabel.AutomationId = "IconCaution";
            alertLabel.Style = (Style)FindStaticResource("RowLabelStyle");
            alertLabel.TextColor = (Color)FindStaticResource("White");
            alertLayout.Children.Add(alertLabel);
            contentLayout.Children.Add(alertLayout);

            contentLayout.Children.Add(new Divider());

            // Date
            var dateGrid = new Grid
            {
                Padding = new Thickness(0, 20, 0, 20)
            };
            dateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            dateGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });

            var dateCaptionLabel = new Label();
            Grid.SetColumn(dateCaptionLabel, 0);
            dateCaptionLabel.Text = ProvideLang("PaymentDetailsWhenLabel", Label.TextProperty,
                dateCaptionLabel, dateGrid, contentLayout, scrollView, rootLayout, this);
            dateCaptionLabel.Style = (Style)FindStaticResource("RowLabelPaymentStyle");
            dateCaptionLabel.AutomationId = "PaymentDetailPostedLabel";
            dateGrid.Children.Add(dateCaptionLabel);

            var dateValueLabel = new Label();
            Grid.SetColumn(dateValueLabel, 1);
            dateValueLabel.SetBinding(Label.TextProperty, new Binding("PaymentDetail.TransactionDate", stringFormat: "{0:MMMM d, yyyy}"));
            dateValueLabel.Style = (Style)FindStaticResource("RowValueLabelPaymentStyle");
            dateValueLabel.AutomationId = "PaymentHeaderWhenPostedLabel";
            var recurringTrigger = new DataTrigger(typeof(Label))
            {
                Binding = new Binding(
                    "PaymentDetail.TransactionDate",
                    converter: (IValueConverter)FindStaticResource("IsMaxDateConverter")),
                Value = "true"
            };
            recurringTrigger.Setters.Add(new Setter
            {
                Property = Label.TextProperty,
                Value = "Recurring"
            });
            dateValueLabel.Triggers.Add(recurringTrigger);
            dateGrid.Children.Add(dateValueLabel);
            contentLayout.Children.Add(dateGrid);

            contentLayout.Children.Add(new Divider());

            // Frequency
            var frequencyGrid = new Grid
            {
                Padding = new Thickness(0, 20, 0, 20),
                VerticalOptions = LayoutOptions.Center,
                IsVisible = true
            };
            frequencyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            frequencyGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            frequencyGrid.Triggers.Add(CreateStatusTrigger(typeof(Grid), "3", VisualElement.IsVisibleProperty, false));
            frequencyGrid.Triggers.Add(CreateStatusTrigger(typeof(Grid), "5", VisualElement.IsVisibleProperty, false));

            var frequencyCaptionLabel = new Label();
            Grid.SetColumn(frequencyCaptionLabel, 0);
            frequencyCaptionLabel.Text = ProvideLang("PaymentDetailsFrequencyLabel", Label.TextProperty,
                frequencyCaptionLabel, frequencyGrid, contentLayout, scrollView, rootLayout, this);
            frequencyCaptionLabel.Style = (Style)FindStaticResource("RowLabelPaymentStyle");
            frequencyCaptionLabel.AutomationId = "PaymentHeaderAccountLabel";
            frequencyGrid.Children.Add(frequencyCaptionLabel);

            var frequencyValueLabel = new Label();
            Grid.SetColumn(frequencyValueLabel, 1);
            frequencyValueLabel.SetBinding(Label.TextProperty, new Binding("TransactionFrequency"));
            frequencyValueLabel.Style = (Style)FindStaticResource("RowValueLabelPaymentStyle");
            frequencyValueLabel.AutomationId = "PaymentDetailAccountLabel";
            frequencyGrid.Children.Add(frequencyValueLabel);
            contentLayout.Children.Add(frequencyGrid);

            var frequencyDivider = new Divider
            {
                IsVisible = true
            };
            frequencyDivider.Triggers.Add(CreateStatusTrigger(typeof(Divider), "3", VisualElement.IsVisibleProperty, false));
            frequencyDivider.Triggers.Add(CreateStatusTrigger(typeof(Divider), "5", VisualElement.IsVisibleProperty, false));
            contentLayout.Children.Add(frequencyDivider);

            // Account
            var accountGrid = new Grid
            {
                Padding = new Thickness(0, 20, 0, 20),
                VerticalOptions = LayoutOptions.Center,
                IsVisible = false
            };
            accountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            accountGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            accountGrid.Triggers.Add(CreateStatusTrigger(typeof(Grid), "3", VisualElement.IsVisibleProperty, true));
            accountGrid.Triggers.Add(CreateStatusTrigger(typeof(Grid), "5", VisualElement.IsVisibleProperty, true));

            var accountCaptionLabel = new Label();
            Grid.SetColumn(accountCaptionLabel, 0);
            accountCaptionLabel.Text = ProvideLang("PaymentDetailsAccountLabel", Label.TextProperty,
                accountCaptionLabel, accountGrid, contentLayout, scrollView, rootLayout, this);
            accountCaptionLabel.Style = (Style)FindStaticResource("RowLabelPaymentStyle");
            accountCaptionLabel.AutomationId = "PaymentHeaderAccountNameLabel";
            accountGrid.Children.Add(accountCaptionLabel);

            var accountValueLabel = new Label();
            Grid.SetColumn(accountValueLabel, 1);
            accountValueLabel.SetBinding(Label.TextProperty, new Binding("PaymentDetail.FromAccountName"));
            accountValueLabel.Style = (Style)FindStaticResource("RowValueLabelPaymentStyle");
            accountValueLabel.AutomationId = "PaymentDetailAccountNameLabel";
            accountGrid.Children.Add(accountValueLabel);
            contentLayout.Children.Add(accountGrid);

            var accountDivider = new Divider
            {
                IsVisible = false
            };
            accountDivider.Triggers.Add(CreateStatusTrigger(typeof(Divider), "3", VisualElement.IsVisibleProperty, true));
            contentLayout.Children.Add(accountDivider);

            // Cancellation info
            var cancelLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                IsVisible = false,
                Spacing = 24,
                Margin = new Thickness(0, 24, 0, 0),
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            cancelLayout.Triggers.Add(CreateStatusTrigger(typeof(StackLayout), "5", VisualElement.IsVisibleProperty, true));
            cancelLayout.Triggers.Add(CreateReturnedPaymentTrigger(
                typeof(StackLayout),
                (IValueConverter)FindStaticResource("IsEnumEqualConverter"),
                VisualElement.IsVisibleProperty,
                true));

            var canceledLabel = new Label();
            canceledLabel.Text = ProvideLang("PaymentCanceledText", Label.TextProperty,
                canceledLabel, cancelLayout, contentLayout, scrollView, rootLayout, this);
            canceledLabel.VerticalTextAlignment = TextAlignment.Center;
            canceledLabel.HorizontalTextAlignment = TextAlignment.Center;
            canceledLabel.AutomationId = "PaymentCanceledText";
            canceledLabel.TextColor = (Color)FindStaticResource("Grey");
            cancelLayout.Children.Add(canceledLabel);

            var nextStepsLabel = new Label();
            nextStepsLabel.Text = ProvideLang("PaymentNextStepsText", Label.TextProperty,
                nextStepsLabel, cancelLayout, contentLayout, scrollView, rootLayout, this);
            nextStepsLabel.VerticalTextAlignment = TextAlignment.Center;
            nextStepsLabel.HorizontalTextAlignment = TextAlignment.Center;
            nextStepsLabel.AutomationId = "PaymentNextStepsText";
            nextStepsLabel.TextColor = (Color)FindStaticResource("Grey");
            cancelLayout.Children.Add(nextStepsLabel);
            contentLayout.Children.Add(cancelLayout);

            // Dismiss
            var dismissButton = new Button
            {
                AutomationId = "DismissButton"
            };
            dismissButton.Text = ProvideLang("ReturnButtonText", Button.TextProperty,
                dismissButton, contentLayout, scrollView, rootLayout, this);
            dismissButton.SetBinding(Button.CommandProperty, new Binding("BackCommand"));
            dismissButton.Style = (Style)FindStaticResource("LinkLabel4TransparentButtonStyle");
            dismissButton.TextColor = (Color)FindStaticResource("Black");
            dismissButton.HorizontalOptions = LayoutOptions.Center;
            dismissButton.Margin = new Thickness(0, 8, 0, 0);
            contentLayout.Children.Add(dismissButton);

            scrollView.Content = contentLayout;
            rootLayout.Children.Add(scrollView);
            Content = rootLayout;
        }

        /// <summary>
        /// TransferStatusId is compared as the string given, so status 5 must be passed as "5".
        /// </summary>
        private static DataTrigger CreateStatusTrigger(Type targetType, string transferStatusId, BindableProperty property, object value)
        {
            // The setter holds only while the bound TransferStatusId matches. When it stops
            // matching, the property falls back to its earlier value, so frequencyGrid returns to
            // visible once status 3 or 5 no longer applies.
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding("PaymentDetail.TransferStatusId"),
                Value = transferStatusId
            };
            trigger.Setters.Add(new Setter { Property = property, Value = value });
            return trigger;
        }

        /// <summary>
        /// The converter yields "true" when TransactionTypeId equals ReturnedPayment, so the setter
        /// applies only to returned payments.
        /// </summary>
        private static DataTrigger CreateReturnedPaymentTrigger(Type targetType, IValueConverter isEnumEqualConverter, BindableProperty property, object value)
        {
            // Unlike the debit and credit MultiTriggers built inline, this one tests a single
            // condition. That lets it serve the amount colour, the alert and the cancellation
            // block alike.
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding(
                    "PaymentDetail.TransactionTypeId",
                    converter: isEnumEqualConverter,
                    converterParameter: TransactionType.ReturnedPayment),
                Value = "true"
            };
            trigger.Setters.Add(new Setter { Property = property, Value = value });
            return trigger;
        }

        /// <summary>
        /// Page resources are checked before application resources; a key missing from both throws
        /// instead of returning null.
        /// </summary>
        private object FindStaticResource(string key)
        {
            // A key present in both dictionaries resolves to the page's entry, so the loaded style
            // dictionary can shadow an application-wide key.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;
            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        /// <summary>
        /// MvxLang is resolved by hand with the target and its parents, innermost first, so the
        /// extension can walk up to this page and find the binding context.
        /// </summary>
        private static string ProvideLang(string source, BindableProperty property, params object[] targetAndParents)
        {
            // Each call builds a fresh provider holding only the IProvideValueTarget service. The
            // result is cast to string, so a non-string value from the extension throws here.
            var serviceProvider = new XamlServiceProvider();
            serviceProvider.Add(typeof(IProvideValueTarget), new SimpleValueTargetProvider(targetAndParents, property, null));
            return (string)new MvxLang { Source = source }.ProvideValue(serviceProvider);
        }
    }
}
