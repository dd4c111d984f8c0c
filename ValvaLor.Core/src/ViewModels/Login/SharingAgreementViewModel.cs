using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Login
{
    /// <summary>
    /// Shows the sharing agreement. Submit accepts it and returns true to the login screen; back
    /// returns false.
    /// </summary>
    public class SharingAgreementViewModel : BaseViewModelResult<bool>
    {
        private IMvxAsyncCommand _submitCommand;

        protected override string CaptureId => string.Empty;

        public SharingAgreementViewModel()
            : base(isAuthenticationPage: true)
        {
        }

        public IMvxAsyncCommand SubmitCommand => _submitCommand ??= new MvxAsyncCommand(() => NavigationService.Close(true));
    }
}
