/*
 * Shows a Xamarin.Forms page whose layout comes from its compiled XAML, with MvvmCross binding it
 * to the shared-accounts agreement view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;


namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedAccountsAgreementAndDisclosurePage : MvxContentPage<SharedAccountsAgreementAndDisclosureViewModel>
    {
        /// <summary>
        /// InitializeComponent builds the controls declared in the paired XAML, so the page stays
        /// empty without it.
        /// </summary>
        public SharedAccountsAgreementAndDisclosurePage() => InitializeComponent();
    }
}
