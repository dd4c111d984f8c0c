
using MvvmCross.Forms.Bindings;
using MvvmCross.Forms.Presenters.Attributes;
using MvvmCross.Forms.Views;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Views.AddMoney
{
    [MvxContentPagePresentation(WrapInNavigationPage = false, Animated = true, Selected = true)]
    public partial class AddMoneyTransferInWorkflowPage : MvxContentPage<ViewModels.AddMoney.AddMoneyTransferInWorkflowViewModel>
    {
    }
}
