/*
 * Xamarin.Forms page with XAML compiled at build time, typed by MvvmCross to its summary view
 * model.
 */
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickSwitchDepositViewDetailsSummaryPage : MvxContentPage<ViewModels.ClickSwitch.ClickSwitchDepositViewDetailsSummaryViewModel>
    {
        public ClickSwitchDepositViewDetailsSummaryPage()
        {
            // Builds the XAML-declared controls, so it must run before code touches them.
            InitializeComponent();
        }
    }

}
