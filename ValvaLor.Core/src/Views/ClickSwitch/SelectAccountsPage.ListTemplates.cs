/*
 * Builds the list templates for the account-selection page in code instead of XAML: a group header
 * template bound to each group's Heading, and an account cell made of nested stack layouts whose
 * icon, name, type and amount bind to the row's data. Colors and styles come from FindResource,
 * which checks the page's resources and then the application's. The icon is picked by data
 * triggers that compare the row's AccountIcon value with fixed keys and swap in a matching image.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using MvvmCross.Forms.Views;
using MvvmCross.Forms.Presenters.Attributes;
using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Core.Controls;
using ValvaLor.Core.Controls.Accounts;
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.Models;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [MvxContentPagePresentation(WrapInNavigationPage = false)]
    public partial class SelectAccountsPage : MvxContentPage<SelectAccountsViewModel>
    {
        public SelectAccountsPage()
        {
            InitializeComponent();
        }

        private DataTemplate CreateGroupHeaderTemplate()
        {
            // The factory runs once for each header the list creates, so no header view is shared
            // between groups; nameof ties the binding path to the view model property.
            return new DataTemplate( () =>
            {
                var header = new AccountGroupHeader { Height = 36d };
                header.SetBinding( AccountGroupHeader.TitleProperty, nameof( AccountGroupCellViewModel.Heading ) );
                return header;
            } );
        }

        private ViewCell CreateAccountCell()
        {
            // The outer vertical layout holds the content row above a divider. The casts throw if
            // a resource key maps to something other than a Color or Style.
            var cellLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = (Color)FindResource("White"),
                Style = (Style)FindResource("AccountSelectionStyle")
            };

            var rowLayout = new StackLayout
            {
                Margin = new Thickness(24, 8),
                Padding = new Thickness(0, 0, 0, 10),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var accountIconImage = new Image();
            // Source is bound to AccountIcon directly, and the triggers below override it when the
            // value matches one of their keys. For any other value, only this binding applies.
            accountIconImage.SetBinding(Image.SourceProperty, "AccountIcon");
            accountIconImage.VerticalOptions = LayoutOptions.CenterAndExpand;
            accountIconImage.Margin = new Thickness(0, 12, 0, 0);
            accountIconImage.AutomationId = "AccountIconImage";
            accountIconImage.WidthRequest = 56;
            accountIconImage.HeightRequest = 56;
            // For example, AccountIcon "External Savings" sets Source to
            // ButtonAccountExternalGray. Several keys share one image, such as Checking and
            // Savings.
            AddIconTrigger(accountIconImage, "Checking", "LogoDranonoBugLargeMagenta");
            AddIconTrigger(accountIconImage, "External Checking", "ButtonAccountExternalGray");
            AddIconTrigger(accountIconImage, "External Savings", "ButtonAccountExternalGray");
            AddIconTrigger(accountIconImage, "Secondary Checking", "IconDranonoBugLargeBlack");
            AddIconTrigger(accountIconImage, "Now Checking", "IconDranonoBugLargeBlack");
            AddIconTrigger(accountIconImage, "Savings", "LogoDranonoBugLargeMagenta");
            AddIconTrigger(accountIconImage, "IconGreenCheck", "IconGreenCheck");
            AddIconTrigger(accountIconImage, "QuickSplit", "ButtonAccountExternalBlue");
            rowLayout.Children.Add(accountIconImage);

            var textLayout = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 3,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(20, 12, 0, 0)
            };

            var accountNameNumberLabel = new Label();
            accountNameNumberLabel.SetBinding(Label.TextProperty, "DisplayAccount");
            accountNameNumberLabel.Style = (Style)FindResource("ListTitleStyle");
            accountNameNumberLabel.LineBreakMode = LineBreakMode.WordWrap;
            accountNameNumberLabel.AutomationId = "AccountNameNumberLabel";
            textLayout.Children.Add(accountNameNumberLabel);

            var detailsLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0
            };

            var accountTypeLabel = new Label();
            accountTypeLabel.SetBinding(Label.TextProperty, "AccountType");
            accountTypeLabel.Style = (Style)FindResource("ListDetailStyle");
            accountTypeLabel.AutomationId = "AccountTypeLabel";
            detailsLayout.Children.Add(accountTypeLabel);

            var colonLabel = new Label { Text = ": " };
            colonLabel.Style = (Style)FindResource("ListDetailStyle");
            // The colon and the amount share the IsNotExternal binding, so rows where it is false
            // show only the account type, with no dangling separator.
            colonLabel.SetBinding(IsVisibleProperty, "IsNotExternal");
            colonLabel.AutomationId = "ColonLabel";
            detailsLayout.Children.Add(colonLabel);

            var amountLabel = new Label();
            // N uses the current culture with two decimals, so 1234.5 shows as "$1,234.50" under
            // en-US. The dollar sign is literal and does not follow the culture.
            amountLabel.SetBinding(Label.TextProperty, "Amount", stringFormat: "${0:N}");
            amountLabel.Style = (Style)FindResource("ListDetailStyle");
            amountLabel.AutomationId = "AmountLabel";
            amountLabel.SetBinding(IsVisibleProperty, "IsNotExternal");
            detailsLayout.Children.Add(amountLabel);

            textLayout.Children.Add(detailsLayout);
            rowLayout.Children.Add(textLayout);
            cellLayout.Children.Add(rowLayout);

            var divider = new Divider();
            // The inset is zero, and the 24-unit side margins line the divider up with the row's
            // own margin.
            divider.SetValue(Divider.InsetProperty, 0d);
            divider.IsEnabled = false;
            divider.Margin = new Thickness(24, 0, 24, 0);
            cellLayout.Children.Add(divider);

            return new ViewCell { View = cellLayout };
        }

        private static void AddIconTrigger(Image image, string accountIcon, string source)
        {
            // While the bound AccountIcon equals accountIcon, the trigger applies its setter. When
            // the value stops matching, the property goes back to its untriggered value.
            var trigger = new DataTrigger(typeof(Image))
            {
                Binding = new Binding("AccountIcon"),
                Value = accountIcon
            };
            // The string converts implicitly to ImageSource, so source is read as an image file
            // name or URI, not as a resource key.
            trigger.Setters.Add(new Setter { Property = Image.SourceProperty, Value = (ImageSource)source });
            image.Triggers.Add(trigger);
        }

        private object FindResource(string key)
        {
            // Page-level resources win over application-level ones. If the key is in neither, the
            // application dictionary's indexer throws KeyNotFoundException.
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            return Application.Current.Resources[key];
        }
    }
}
