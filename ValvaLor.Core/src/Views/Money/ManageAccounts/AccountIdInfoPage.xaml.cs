/*
 * Declares a page that reports a modal transition type through IPageTransition and builds its
 * layout from the paired XAML markup.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Extensions;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AccountIdInfoPage : IPageTransition
    {
        public TransitionType PageTransition => TransitionType.Modal;

        public AccountIdInfoPage()
        {
            // Creates the elements declared in the XAML, so named elements are only usable after
            // this call.
            this.InitializeComponent();
        }
    }
}
