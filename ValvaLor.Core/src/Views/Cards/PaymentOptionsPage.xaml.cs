/*
 * Code-behind for an MvvmCross Forms content page typed to PaymentOptionsViewModel.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Cards;

namespace ValvaLor.Core.Views.Cards
{
    public partial class PaymentOptionsPage : MvxContentPage<PaymentOptionsViewModel>
    {
        public PaymentOptionsPage()
        {
            // Loads the page's XAML layout, so its named elements exist only after this runs.
            InitializeComponent();
        }
    }
}
