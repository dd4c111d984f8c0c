/*
 * Code-behind for an MvvmCross Forms page typed to AddVerifiedPayeeViewModel, with its XAML
 * compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddVerifiedPayeePage : MvxContentPage<AddVerifiedPayeeViewModel>
    {
        public AddVerifiedPayeePage()
        {
            // Builds the controls declared in the page's XAML, so it must run before any named
            // element is used.
            InitializeComponent();
        }
    }
}
