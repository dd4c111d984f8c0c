/*
 * Builds in code the list cell that shows one account in the multi-selection modal and lets a tap
 * on it run a command on the page's view model. LoadAccountDataTemplate nests an icon and a block
 * of name, type and amount labels inside stack layouts, and returns them wrapped in a ViewCell.
 * Styles and colors come from FindStaticResource, which checks the page's resources before the
 * application's.
 */
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlFilePath("Views/Modals/AccountMultiSelectionPage.xaml")]
    public partial class AccountMultiSelectionPage : MvxContentPage<AccountMultiSelectionViewModel>
    {
        private object LoadAccountDataTemplate(string selectCommand)
        {
            var selectTap = new TapGestureRecognizer();
            // The source is this page, so the path resolves against its ViewModel property, and
            // selectCommand must name a command on that view model; for a name "X" the path is
            // "ViewModel.X".
            selectTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel." + selectCommand, source: this));
            // The path "." binds to the cell's own binding context, which is the account item the
            // row shows, so the command receives that item.
            selectTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            var accountIcon = new Image
            {
                Source = "LogoDranonoBugLargeMagenta",
                AutomationId = "InternalAccountIcon",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 56d,
                HeightRequest = 56d
            };

            var nameLabel = new Label
            {
                Style = (Style)FindStaticResource("ListTitleStyle"),
                LineBreakMode = LineBreakMode.WordWrap,
                AutomationId = "AccountNameNumberLabel"
            };
            nameLabel.SetBinding(Label.TextProperty, new Binding("DisplayAccount"));

            var typeLabel = new Label
            {
                Style = (Style)FindStaticResource("ListDetailStyle"),
                AutomationId = "AccountTypeLabel"
            };
            typeLabel.SetBinding(Label.TextProperty, new Binding("AccountType"));

            var separatorLabel = new Label
            {
                Text = ": ",
                Style = (Style)FindStaticResource("ListDetailStyle"),
                AutomationId = "AccountSeperatorLabel"
            };
            // The separator and the amount share the IsNotExternal binding, so they hide together
            // and leave only the type text when it is false.
            separatorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNotExternal"));

            var amountLabel = new Label
            {
                Style = (Style)FindStaticResource("ListDetailStyle"),
                AutomationId = "AmountLabel"
            };
            // Prints a literal dollar sign, then the number in N format, which uses the current
            // culture's grouping and two decimals; 1234.5 becomes "$1,234.50" under en-US.
            amountLabel.SetBinding(Label.TextProperty, new Binding("Amount", stringFormat: "${0:N}"));
            amountLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNotExternal"));

            var accountTypeStack = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HorizontalOptions = LayoutOptions.Start,
                Spacing = 0d,
                AutomationId = "AccountTypeStack"
            };
            accountTypeStack.Children.Add(typeLabel);
            accountTypeStack.Children.Add(separatorLabel);
            accountTypeStack.Children.Add(amountLabel);

            var detailsStack = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 3d,
                VerticalOptions = LayoutOptions.Center,
                Padding = new Thickness(20d, 0d, 0d, 0d)
            };
            detailsStack.Children.Add(nameLabel);
            detailsStack.Children.Add(accountTypeStack);

            var rowStack = new StackLayout
            {
                Padding = new Thickness(0d, 12d, 0d, 12d),
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.Center
            };
            rowStack.Children.Add(accountIcon);
            rowStack.Children.Add(detailsStack);

            var cellLayout = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                BackgroundColor = (Color)FindStaticResource("White"),
                Spacing = 0d,
                Style = (Style)FindStaticResource("AccountSelectionStyle")
            };
            // The recognizer is on the outermost layout, so a tap anywhere in the row, including
            // its padding, fires the command.
            cellLayout.GestureRecognizers.Add(selectTap);
            cellLayout.Children.Add(rowStack);

            return new ViewCell { View = cellLayout };
        }

        private object FindStaticResource(string key)
        {
            // A key defined on the page wins over one with the same name at application level; the
            // null check covers a page with no resource dictionary.
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            // A key found in neither dictionary makes this indexer throw, and callers cast the
            // result directly, so a value of the wrong type fails there.
            return Application.Current.Resources[key];
        }
    }
}
