/*
 * Code-behind for a page compiled from XAML at build time, typed to
 * ExternalAccountDetailsViewModel through the MvvmCross content page base.
 */
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExternalAccountDetailsPage : MvxContentPage<ExternalAccountDetailsViewModel>
    {
        public ExternalAccountDetailsPage()
        {
            // Builds the controls declared in the XAML; named elements are usable only after this
            // call.
            InitializeComponent();
        }
    }
}
