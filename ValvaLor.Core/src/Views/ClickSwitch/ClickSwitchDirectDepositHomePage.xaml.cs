/*
 * Code-behind for a page whose XAML is compiled at build time and whose view model type is fixed
 * by the MvvmCross base class.
 */
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickSwitchDirectDepositHomePage : MvxContentPage<ClickSwitchDirectDepositHomeViewModel>
    {
        public ClickSwitchDirectDepositHomePage()
        {
            // Builds the controls declared in the page's XAML, so it must run before any of them
            // are used.
            this.InitializeComponent();
        }
    }
}
