/*
 * Code-behind for a compiled XAML MvvmCross page tied to the transfer-in workflow view model.
 */
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.MoveMoney
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MoveMoneyTransferInWorkflowPage : MvxContentPage<MoveMoneyTransferInWorkflowViewModel>
    {
        public MoveMoneyTransferInWorkflowPage()
        {
            // Builds the controls declared in the XAML, so it must run before any of them are
            // used.
            InitializeComponent();
        }
    }
}
