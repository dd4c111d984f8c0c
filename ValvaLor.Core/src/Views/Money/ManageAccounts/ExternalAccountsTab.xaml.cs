/*
 * Code-behind for a tab view whose generic TabbedContentView base is typed to
 * ExternalAccountsTabViewModel; it adds no logic of its own.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Controls;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.Helpers;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.Money.ManageAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExternalAccountsTab : TabbedContentView<ExternalAccountsTabViewModel>
    {
        public ExternalAccountsTab()
        {
            // Builds the controls declared in the paired XAML, which the XamlCompilation attribute
            // compiles at build time.
            InitializeComponent();
        }
    }
}
