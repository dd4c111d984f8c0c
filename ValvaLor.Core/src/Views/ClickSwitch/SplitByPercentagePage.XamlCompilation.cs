#nullable disable

using ValvaLor.Core.Behaviors;
using ValvaLor.Core.ViewModels.ClickSwitch;
using MvvmCross.Forms.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.ClickSwitch
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SplitByPercentagePage : MvxContentPage<SplitByPercentageViewModel>
    {
    }
}
