/*
 * Xamarin.Forms page whose XAML is compiled at build time, with MvvmCross supplying its
 * AddMoneyTransferInWorkflowViewModel.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.AddMoney;

namespace ValvaLor.Core.Views.AddMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddMoneyTransferInWorkflowPage : MvxContentPage<AddMoneyTransferInWorkflowViewModel>
    {
        public AddMoneyTransferInWorkflowPage()
        {
            // Builds the XAML layout; named elements exist only after this call.
            InitializeComponent();
        }
    }
}
