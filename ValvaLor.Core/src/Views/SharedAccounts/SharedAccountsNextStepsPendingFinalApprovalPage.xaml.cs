/*
 * Code-behind for an MvvmCross Forms page typed to its view model, with compiled XAML and no logic
 * of its own.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.Effects;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedAccountsNextStepsPendingFinalApprovalPage : MvxContentPage<SharedAccountsNextStepsPendingFinalApprovalViewModel>
    {
        /// <summary>
        /// InitializeComponent creates the elements declared in the page's XAML, so leaving it out
        /// would leave the page empty.
        /// </summary>
        public SharedAccountsNextStepsPendingFinalApprovalPage() => InitializeComponent();
    }
}
