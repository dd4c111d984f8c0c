/*
 * Code-behind for an MvvmCross Forms page typed to SharedAccountsOpenSuccessViewModel, whose
 * layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.SharedAccounts;

namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedAccountsOpenSuccessPage : MvxContentPage<SharedAccountsOpenSuccessViewModel>
    {
        public SharedAccountsOpenSuccessPage()
        {
            // Builds the layout declared in the XAML; named controls from it are null until this
            // runs.
            InitializeComponent();
        }
    }
}
