/*
 * Builds the row template for a list of account detail cells. Each row shows the account as
 * read-only text, plus entries for account type and amount that write edits back to the row's cell
 * view model. Both entries are disabled when IsNotExternal is false.
 */
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.ViewModels.Modals;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Modals
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class AccountMultiSelectionPage
        : MvxContentPage<AccountMultiSelectionViewModel>
    {
        private static DataTemplate CreateAccountItemTemplate()
        {
            // The factory runs for each row it creates, so every row gets its own controls. A view
            // can have only one parent, so rows cannot share them.
            return new DataTemplate(() =>
            {
                var displayAccountLabel = new Label();
                displayAccountLabel.SetBinding(
                    Label.TextProperty,
                    new Binding(nameof(AccountDetailCellViewModel.DisplayAccount), BindingMode.OneWay));

                var accountTypeEntry = new Entry();
                accountTypeEntry.SetBinding(
                    Entry.TextProperty,
                    new Binding(nameof(AccountDetailCellViewModel.AccountType), BindingMode.TwoWay));
                accountTypeEntry.SetBinding(
                    VisualElement.IsEnabledProperty,
                    new Binding(nameof(AccountDetailCellViewModel.IsNotExternal), BindingMode.OneWay));

                // Numeric only picks the on-screen keyboard layout; it does not check the text.
                var amountEntry = new Entry { Keyboard = Keyboard.Numeric };
                amountEntry.SetBinding(
                    Entry.TextProperty,
                    new Binding(nameof(AccountDetailCellViewModel.Amount), BindingMode.TwoWay));
                amountEntry.SetBinding(
                    VisualElement.IsEnabledProperty,
                    new Binding(nameof(AccountDetailCellViewModel.IsNotExternal), BindingMode.OneWay));

                // ViewCell wraps the stack so a ListView can host it. The default vertical stack
                // orders the row as label, type, then amount.
                return new ViewCell
                {
                    View = new StackLayout
                    {
                        Children =
                        {
                            displayAccountLabel,
                            accountTypeEntry,
                            amountEntry
                        }
                    }
                };
            });
        }
    }
}
