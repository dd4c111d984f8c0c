using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Forms.Views;

namespace ValvaLor.Core.Views.MoveMoney
{
    public partial class MoveMoneyTransferExWorkflowPage : MvxContentPage<MoveMoneyTransferExWorkflowViewModel>
    {
    }
}
