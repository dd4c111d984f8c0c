/*
 * Code-behind for an MvvmCross Xamarin.Forms page tied to AboutSharedAccountsViewModel, with its
 * XAML compiled at build time.
 */
using ValvaLor.Core.ViewModels.SharedAccounts;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

#nullable enable
namespace ValvaLor.Core.Views.SharedAccounts
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AboutSharedAccountsPage : MvxContentPage<AboutSharedAccountsViewModel>
    {
        public AboutSharedAccountsPage()
        {
            // Builds the page's elements from its XAML markup.
            InitializeComponent();
        }
    }
}
