/*
 * A Xamarin.Forms page, typed by MvvmCross to ClickSwitchManageDirectDepositsViewModel, whose
 * layout comes from XAML loaded in its constructor.
 */
namespace ValvaLor.Core.Views.ClickSwitch {
    using ValvaLor.Core.ViewModels.ClickSwitch;
    using MvvmCross.Forms.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    public partial class ClickSwitchManageDirectDepositsPage : MvvmCross.Forms.Views.MvxContentPage<ValvaLor.Core.ViewModels.ClickSwitch.ClickSwitchManageDirectDepositsViewModel> {
        
        public ClickSwitchManageDirectDepositsPage() {
            // This builds the controls and bindings declared in the page's XAML; without it the
            // page shows nothing.
            this.InitializeComponent();
        }
    }
}
