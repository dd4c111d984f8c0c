using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Support
{
    /// <summary>
    /// Shown when leaving a message that has text: submit discards the message and leaves the
    /// compose page too; back returns to the message.
    /// </summary>
    public class HoldUpViewModel : BaseViewModel
    {
        private IMvxAsyncCommand _submitCommand;

        protected override string CaptureId => string.Empty;

        public IMvxAsyncCommand SubmitCommand => _submitCommand ??= new MvxAsyncCommand(async () =>
        {
            NavigationService.RemovePreviousPage(typeof(ComposeMessageViewModel));
            await NavigationService.Close();
        });
    }
}
