/*
 * Confirms cancelling a money flow, where the caller's model supplies the title, optional button
 * text, the screen to drop and an optional follow-up action. RemoveCommand logs a cancellation
 * event, removes that screen, closes this modal and only then awaits the follow-up.
 */
using System;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Modals;
using MvvmCross.Commands;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class MoneyCancelConfirmViewModel : BaseViewModel<MoneyCancelConfirmModel>
    {
        
        private IMvxCommand _removeCommand;

        protected override string CaptureId => string.Empty;

        public MoneyCancelConfirmModel Model { get; set; } 

        public string CancelButtonText
        {
            get
            {
#pragma warning disable CS0252 // Possible unintended reference comparison; left hand side needs cast
                // Falls back to the localized default label when the model gives no text of its
                // own.
                return (Model.CancelButtonText == null) ? GetText("CancelButton") : Model.CancelButtonText;
#pragma warning restore CS0252 // Possible unintended reference comparison; left hand side needs cast
            }
        }

        public override void Prepare(MoneyCancelConfirmModel parameter)
        {
            Model = parameter;
        }

        public IMvxCommand RemoveCommand => _removeCommand ?? (_removeCommand = new MvxAsyncCommand(async () =>
        {
            // The event name is picked by matching the title against each flow's localized cancel
            // title, so a title that matches neither is logged as a generic move money cancel.
            if (Model.Title == GetText("DepositCheckTransferInWorkflowViewModel", "CancelTitle"))
            {
                LogCommand("rdc.cancel", null, FunctionalLoggingEventType.cancelled);
            }
            else if (Model.Title == GetText("MoveMoneyBillPayWorkflowViewModel", "CancelTitle"))
            {
                LogCommand("billPay.cancel", null, FunctionalLoggingEventType.cancelled);
            }
            else
            {
                LogCommand("moveMoney.cancel", null, FunctionalLoggingEventType.cancelled);
            }
            NavigationService.RemovePreviousPage(Model.VMToClose);
            await NavigationService.Close();
            if (Model.RemoveFunc != null) await Model.RemoveFunc();
        }));
    }
}
