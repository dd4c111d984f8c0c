/*
 * Xamarin.Forms page that MvvmCross binds to PayeeUpdatedCongratulationsViewModel, reporting a
 * modal transition type through IPageTransition.
 */
#region

using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

#endregion

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PayeeUpdatedCongratulationsPage :
        MvxContentPage<PayeeUpdatedCongratulationsViewModel>, IPageTransition
    {
        public PayeeUpdatedCongratulationsPage()
        {
            // Builds the controls from the XAML, which the XamlCompilation attribute compiles
            // ahead of time.
            InitializeComponent();
        }

        public TransitionType PageTransition => TransitionType.Modal;
    }
}
