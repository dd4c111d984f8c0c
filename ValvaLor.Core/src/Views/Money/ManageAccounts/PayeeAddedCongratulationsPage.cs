/*
 * MvvmCross Forms page bound to PayeeAddedCongratulationsViewModel, whose XAML layout is compiled
 * at build time, and which reports a modal transition through IPageTransition.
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
    public partial class PayeeAddedCongratulationsPage : MvxContentPage<PayeeAddedCongratulationsViewModel>, IPageTransition
    {
        public PayeeAddedCongratulationsPage()
        {
            // Builds the controls declared in the page's XAML; bindings to the view model depend
            // on them.
            InitializeComponent();
        }

        /// <summary>
        /// Fixed value, the same for every instance.
        /// </summary>
        public TransitionType PageTransition => TransitionType.Modal;
    }
}
