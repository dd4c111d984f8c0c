/*
 * Shows a success message naming the removed payee and leaves the removal flow. Prepare must
 * supply the payee before DetailText is read.
 */
using ValvaLor.Api.Models;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class PayeeRemovalSuccessViewModel : BaseViewModel<Payee>
    {
        private Payee _payee;
        private IMvxAsyncCommand _returnCommand;

        protected override string CaptureId => "managePayees.managePayments.removeExternal";

        public PayeeRemovalSuccessViewModel() : base(null)
        {
        }

        public override void Prepare(Payee parameter)
            => _payee = parameter;

        public string DetailText => string.Format(GetText("PayeeRemovalSuccessText"), _payee.PayeeName);

        public IMvxAsyncCommand ReturnCommand => _returnCommand ?? (_returnCommand = new MvxAsyncCommand(async () =>
        {
            // The page below, which is the confirmation screen, is removed first and this screen
            // then closed, so both leave the stack in one step.
            NavigationService.RemovePreviousPage();
            await NavigationService.Close();

        }));
    }
}
