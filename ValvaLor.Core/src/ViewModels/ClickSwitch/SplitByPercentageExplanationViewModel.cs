/*
 * Help screen explaining percentage splits; on back it logs an exit event and then runs the base
 * back command, which is created once and cached.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class SplitByPercentageExplanationViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _backCommand;
        protected override string CaptureId => "directDeposit.percentageSplitHelp";
        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.percentageSplitHelp.exit");
            await base.BackCommand.ExecuteAsync();
        });
    }
}
