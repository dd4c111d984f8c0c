/*
 * Code-behind for a Xamarin.Forms page typed by MvvmCross to SelectAccountsViewModel, with its
 * XAML compiled at build time.
 */
using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.ClickSwitch;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class SelectAccountsPage : MvxContentPage<SelectAccountsViewModel>
    {
        public SelectAccountsPage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
