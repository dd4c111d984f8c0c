using MvvmCross.Forms.Views;
using ValvaLor.Core.ViewModels.ClickSwitch;
using Xamarin.CommunityToolkit.Extensions;

namespace ValvaLor.Core.Views.ClickSwitch
{
    public partial class SplitByPercentagePage : MvxContentPage<SplitByPercentageViewModel>
    {
    }
}
