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

        private DataTemplate CreateGroupHeaderTemplate()
        {
            // The factory runs once per rendered group, so each header gets its own control and
            // binding.
            return new DataTemplate( () =>
            {
                var header = new AccountGroupHeader { Height = 36d };
                // Binds by name to the group's Heading, so each header shows its own group title.
                header.SetBinding( AccountGroupHeader.TitleProperty, nameof( AccountGroupCellViewModel.Heading ) );
                return header;
            } );
        }
    }
}
