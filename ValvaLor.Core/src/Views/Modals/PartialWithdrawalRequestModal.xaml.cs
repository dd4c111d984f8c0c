/*
 * Builds, in code rather than XAML, the list cell used for an external account row on the account
 * multi-selection page. A cell template object keeps a reference to the page so that the row's tap
 * goes to the page's view model. All other bindings resolve against the list item the cell
 * displays. Styles and colours are looked up in the page's resources first, then in the
 * application's.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Views.Modals {

    public partial class AccountMultiSelectionPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.Modals.AccountMultiSelectionViewModel> {
        /// <summary>
        /// Holds the owning page so that bindings and resource lookups can reach it after the
        /// template is handed to a list.
        /// </summary>
        private sealed class ExternalAccountCellTemplate {
            private readonly AccountMultiSelectionPage page;

            internal ExternalAccountCellTemplate(AccountMultiSelectionPage page) {
                this.page = page;
            }

            /// <summary>
            /// Each call builds a new cell tree, so every row gets its own controls; the cell's
            /// binding context is the list item.
            /// </summary>
            internal object LoadDataTemplate() {
                var cell = new ViewCell();

                var rootStack = new StackLayout {
                    VerticalOptions = LayoutOptions.Center,
                    BackgroundColor = (Color)FindResource("White"),
                    Spacing = 0d,
                    Style = (Style)FindResource("AccountSelectionStyle")
                };

                var tapGesture = new TapGestureRecognizer();
                // The explicit page source makes the command come from the page's view model
                // rather than from the item, which has no such command.
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("ViewModel.ExternalAccountSelectCommand", source: page));
                // The path "." passes the whole bound item as the command parameter, so the
                // command knows which account was tapped.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
                rootStack.GestureRecognizers.Add(tapGesture);

                var rowStack = new StackLayout {
                    Padding = new Thickness(0d, 12d, 0d, 12d),
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.Center
                };

                var icon = new Image {
                    Source = ImageSource.FromFile("ButtonAccountExternalGray"),
                    AutomationId = "ExternalAccountIcon",
                    VerticalOptions = LayoutOptions.CenterAndExpand,
                    WidthRequest = 56d,
                    HeightRequest = 56d
                };
                rowStack.Children.Add(icon);

                var detailStack = new StackLayout {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 3d,
                    VerticalOptions = LayoutOptions.Center,
                    Padding = new Thickness(20d, 0d, 0d, 0d)
                };

                var accountNameLabel = new Label {
                    Style = (Style)FindResource("ListTitleStyle"),
                    LineBreakMode = LineBreakMode.WordWrap,
                    AutomationId = "AccountNameNumberLabel"
                };
                accountNameLabel.SetBinding(Label.TextProperty, new Binding("DisplayAccount"));
                detailStack.Children.Add(accountNameLabel);

                var accountTypeStack = new StackLayout {
                    Orientation = StackOrientation.Horizontal,
                    HorizontalOptions = LayoutOptions.Start,
                    Spacing = 0d,
                    AutomationId = "AccountTypeStack"
                };

                var accountTypeLabel = new Label {
                    Style = (Style)FindResource("ListDetailStyle"),
                    AutomationId = "AccountTypeLabel"
                };
                accountTypeLabel.SetBinding(Label.TextProperty, new Binding("AccountType"));
                accountTypeStack.Children.Add(accountTypeLabel);

                var separatorLabel = new Label {
                    Text = ": ",
                    Style = (Style)FindResource("ListDetailStyle"),
                    AutomationId = "AccountSeperatorLabel"
                };
                // The separator and the amount share the IsNotExternal binding. When it is false,
                // the row shows only the account type, with no dangling ": ".
                separatorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNotExternal"));
                accountTypeStack.Children.Add(separatorLabel);

                var amountLabel = new Label {
                    Style = (Style)FindResource("ListDetailStyle"),
                    AutomationId = "AmountLabel"
                };
                // With the N format, an Amount of 1234.5 shows as "$1,234.50" under an en-US
                // culture; the dollar sign is literal, whatever the culture.
                amountLabel.SetBinding(Label.TextProperty, new Binding("Amount", stringFormat: "${0:N}"));
                amountLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNotExternal"));
                accountTypeStack.Children.Add(amountLabel);

                detailStack.Children.Add(accountTypeStack);
                rowStack.Children.Add(detailStack);
                rootStack.Children.Add(rowStack);
                cell.View = rootStack;
                return cell;
            }

            /// <summary>
            /// Page-level entries win over application-wide ones with the same key; the application
            /// dictionary is used only when the page has no match.
            /// </summary>
            private object FindResource(string key) {
                if (page != null && page.Resources != null && page.Resources.TryGetValue(key, out var value)) {
                    return value;
                }
                return Application.Current.Resources[key];
            }
        }
    }
}
