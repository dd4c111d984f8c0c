/*
 * Gives the deposit details summary page an appearing hook that only defers to its MvvmCross base
 * page.
 */
using ValvaLor.Core.Interfaces;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickSwitchDepositViewDetailsSummaryPage : MvxContentPage<ClickSwitchDepositViewDetailsSummaryViewModel>
    {

        protected override void OnAppearing()
        {
            // Keep this base call so the base page still runs its own appearing handling.
            base.OnAppearing();
        }
    }
}
