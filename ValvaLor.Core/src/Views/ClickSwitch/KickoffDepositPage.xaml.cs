/*
 * Code-behind for an MvvmCross Xamarin.Forms page typed to KickoffDepositViewModel, whose layout
 * is defined in XAML.
 */
namespace ValvaLor.Core.Views.ClickSwitch
{
    using Xamarin.CommunityToolkit.UI.Views;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    using MvvmCross;
    using MvvmCross.Forms.Views;

    using ValvaLor.Core.ViewModels.ClickSwitch;
    public partial class KickoffDepositPage : MvxContentPage<KickoffDepositViewModel>
    {
        public KickoffDepositPage()
        {
            // Loads the XAML layout; named elements stay null until this runs.
            this.InitializeComponent();
        }
    }
}
