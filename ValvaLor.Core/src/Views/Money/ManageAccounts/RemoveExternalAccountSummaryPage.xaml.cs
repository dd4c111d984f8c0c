/*
 * Code-behind for an MvvmCross page over RemoveExternalAccountSummaryViewModel; it loads its
 * compiled XAML and reports a modal transition.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RemoveExternalAccountSummaryPage : MvxContentPage<RemoveExternalAccountSummaryViewModel>, IPageTransition
    {
        /// <summary>
        /// Fixed value, so every instance of this page reports a modal transition through
        /// IPageTransition.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;

        public RemoveExternalAccountSummaryPage()
        {
            InitializeComponent();
        }
    }
}
