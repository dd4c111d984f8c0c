using CarouselView.FormsPlugin.Abstractions;
using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace ValvaLor.Core.Views.ClickSwitch {
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class KickoffDepositPage : MvxContentPage<KickoffDepositViewModel> {
    }
}
