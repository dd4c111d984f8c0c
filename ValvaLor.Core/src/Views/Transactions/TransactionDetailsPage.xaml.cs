/*
 * Code-behind for an MvvmCross Forms page whose view model type is TransactionDetailsViewModel.
 */
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.Transactions
{
    public partial class TransactionDetailsPage : MvxContentPage<TransactionDetailsViewModel>
    {
        public TransactionDetailsPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page stays
            // empty.
            InitializeComponent();
        }
    }
}
