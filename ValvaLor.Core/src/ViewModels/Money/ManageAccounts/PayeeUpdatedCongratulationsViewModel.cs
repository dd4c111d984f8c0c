/*
 * Shows a congratulation message for an edited payee and closes itself along with the page below
 * it. The message is built once in Prepare and stored in a bindable property rather than computed
 * on each read.
 */
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class PayeeUpdatedCongratulationsViewModel : BaseViewModel<Payee>
    {
        private string _detailText;
        private IMvxAsyncCommand _closeCommand;

        protected override string CaptureId => "managePayees.managePayments.editPayee";

        public PayeeUpdatedCongratulationsViewModel() : base(null)
        {
        }

        /// <summary>
        /// Removing the previous page before closing takes two pages off the stack in a single tap.
        /// </summary>
        public IMvxAsyncCommand CloseCommand => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(async () =>
        {
            NavigationService.RemovePreviousPage();
            await NavigationService.Close();

        }));

        public string DetailText
        {
            get => _detailText;
            set => SetProperty(ref _detailText, value);
        }

        /// <summary>
        /// Reads PayeeName directly, so a payee must be passed as the parameter.
        /// </summary>
        public override void Prepare(Payee parameter)
            => DetailText = string.Format(GetText("PayeeUpdatedCongratulationsDetailLabel"), parameter.PayeeName);
    }
}
