/*
 * Page bound to MoveMoneyTransferExWorkflowViewModel through MvxContentPage, whose constructor
 * loads the page's XAML layout.
 */
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Forms.Views;

using Acr.UserDialogs;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Net.Http.Headers;
using System.Net.Http;

namespace ValvaLor.Core.Views.MoveMoney
{
    public partial class MoveMoneyTransferExWorkflowPage : MvxContentPage<MoveMoneyTransferExWorkflowViewModel>
    {
        public MoveMoneyTransferExWorkflowPage()
        {
            // Must run first so that controls declared in the XAML exist before anything uses
            // them.
            InitializeComponent();
        }
    }
}
