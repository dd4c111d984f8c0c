/*
 * Declares a page for AddMoneyTransferInWorkflowViewModel whose layout comes from the markup named
 * in its attribute.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.AddMoney;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.AddMoney
{
    [XamlFilePath("Views/Money/AddMoney/AddMoneyTransferInWorkflowPage.xaml")]
    public partial class AddMoneyTransferInWorkflowPage : MvxContentPage<AddMoneyTransferInWorkflowViewModel>
    {
        public AddMoneyTransferInWorkflowPage()
        {
            // Builds the controls declared in the page's markup, so the page appears empty without
            // this call.
            InitializeComponent();
        }
    }
}
