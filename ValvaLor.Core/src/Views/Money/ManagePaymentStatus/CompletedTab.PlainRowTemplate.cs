/*
 * Builds the row template for a list of completed transactions, turning each item into three
 * stacked labels for its recipient account name, transaction type and amount.
 */
using ValvaLor.Core.Models.Transactions;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManagePaymentStatus
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class CompletedTab : Controls.TabbedContentView<CompletedTabViewModel>
    {
        private static DataTemplate CreateTransactionTemplate()
        {
            // The factory runs once per displayed row, so every row gets its own labels, bound by
            // property name to that row's item.
            return new DataTemplate(() =>
            {
                var accountNameLabel = new Label();
                accountNameLabel.SetBinding(Label.TextProperty, nameof(TransactionStatusModel.ToAccountName));

                var transactionTypeLabel = new Label();
                transactionTypeLabel.SetBinding(Label.TextProperty, nameof(TransactionStatusModel.TransactionType));

                var transactionAmountLabel = new Label();
                // The "{0:C}" currency format follows the current culture, so 12.5 shows as
                // "$12.50" under en-US.
                transactionAmountLabel.SetBinding(Label.TextProperty, new Binding(nameof(TransactionStatusModel.TransactionAmount), stringFormat: "{0:C}"));

                // The StackLayout's default vertical orientation puts the three labels one under
                // another, in the order listed.
                return new StackLayout
                {
                    Children =
                    {
                        accountNameLabel,
                        transactionTypeLabel,
                        transactionAmountLabel
                    }
                };
            });
        }
    }
}
