using System.Runtime.CompilerServices;
using MvvmCross.ViewModels;
using Xamarin.Forms.Xaml;
using System.Web;
using Xamarin.Forms;
using ValvaLor.Core.ViewModels.ClickSwitch;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ViewDetailsSummaryPage : MvvmCross.Forms.Views.MvxContentPage<ViewDetailsSummaryViewModel>
    {
    }
}
