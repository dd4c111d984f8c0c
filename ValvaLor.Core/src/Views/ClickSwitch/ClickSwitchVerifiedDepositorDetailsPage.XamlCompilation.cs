using ValvaLor.Core.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ClickSwitchVerifiedDepositorDetailsPage : MvvmCross.Forms.Views.MvxContentPage<global::ValvaLor.Core.ViewModels.ClickSwitch.ClickSwitchVerifiedDepositorDetailsViewModel>
    {
    }
}
