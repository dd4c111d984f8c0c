/*
 * Help screen for amount splits; its back command logs an exit event and then runs the base class
 * back navigation.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class SplitByAmountExplanationViewModel : BaseViewModel
    {
        protected override string CaptureId => "directDeposit.amountSplitHelp";

        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.amountSplitHelp.exit");
            await base.BackCommand.ExecuteAsync();
        });
    }
}
