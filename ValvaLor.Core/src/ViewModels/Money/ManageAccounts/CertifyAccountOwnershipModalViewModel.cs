/*
 * Modal that returns a bool to whoever opened it. Certifying closes it with true, and cancelling
 * closes it with false.
 */
using System;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class CertifyAccountOwnershipModalViewModel : BaseViewModelResult<bool>
    {
        private IMvxAsyncCommand _certifyCommand;
        private IMvxAsyncCommand _cancelCommand;

        protected override string CaptureId { get => string.Empty; }

        public IMvxAsyncCommand CertifyCommand => _certifyCommand ?? (_certifyCommand = new MvxAsyncCommand(async () =>
        {
            // Closing with a value hands that result back to the caller that awaited this modal's
            // navigation.
            await NavigationService.Close(true);
        }));

        public IMvxAsyncCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Close(false);
        }));

        public CertifyAccountOwnershipModalViewModel() : base(null, null, null, null)
        {
        }
    }
}
