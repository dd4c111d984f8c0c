using ValvaLor.Core.ViewModels.ClickSwitch;

using MvvmCross.Forms.Views;

using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OtherSetupOptionsPage : MvxContentPage<OtherSetupOptionsViewModel>
    {
    }
}
