using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.ManagePaymentStatus
{
    /// <summary>
    /// Asks before a scheduled payment or transfer is cancelled, in the texts its caller passes;
    /// closes with true on the positive button and false on back or the negative one.
    /// </summary>
    public class CancelTransactionHoldUpViewModel : BaseViewModel<ICancelTransactionHoldUpSettings, bool>
    {
        private ICancelTransactionHoldUpSettings _settings;
        private IMvxAsyncCommand _yesCommand;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;

        public override void Prepare(ICancelTransactionHoldUpSettings parameter) => _settings = parameter;

        public override string Title => _settings?.Title;
        public string Heading => _settings?.Heading;
        public string Description => _settings?.Description;
        public string PositiveButton => _settings?.PositiveButton;
        public string NegativeButton => _settings?.NegativeButton;

        public IMvxAsyncCommand YesCommand => _yesCommand ??= new MvxAsyncCommand(async () => await NavigationService.Close(true));

        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () => await NavigationService.Close(false));
    }
}
