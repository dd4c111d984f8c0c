/*
 * SelectAccountsPage's only constructor builds the whole view in code by calling
 * InitializeComponent, so the list, header, footer and bindings exist once construction finishes.
 */
using ValvaLor.Core.Controls.Accounts;
using ValvaLor.Core.ViewModels.Cells.Accounts;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [ XamlCompilation( XamlCompilationOptions.Compile ) ]
    public partial class SelectAccountsPage : MvxContentPage<SelectAccountsViewModel>
    {
        public SelectAccountsPage()
        {
            this.InitializeComponent();
        }
    }
}
