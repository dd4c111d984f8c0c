/*
 * Final screen of the stolen or damaged card report. Returning asks navigation to drop the
 * replacement confirmation and card management pages before this one, then closes.
 */
using System;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class ReportStolenDamagedCongratsViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _returnCommand;

        protected override string CaptureId => "myCard.reportLost.confirmStolen";

        public IMvxAsyncCommand ReturnCommand => _returnCommand ??= new MvxAsyncCommand(async () => 
        {
            NavigationService.RemovePreviousPage(typeof(ReplaceCardConfirmationViewModel));
            NavigationService.RemovePreviousPage(typeof(ManageCardViewModel));
            await NavigationService.Close();
        });
    }
}
