/*
 * Shows a rejection screen with two buttons that both just close it; Prepare does nothing.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerksRejectedViewModel : BaseViewModel
    {
        public PerksRejectedViewModel() : base(null, null, null, null, false)
        {
        }

        protected override string CaptureId { get => string.Empty; }

        #region Overrides
      
        public override void Prepare()
        {
           
        }

        #endregion

        #region View Commands

        private IMvxAsyncCommand _acceptCommand;

        public IMvxAsyncCommand AcceptCommand
        {
            // Each command is created on first read and cached for later bindings.
            get => _acceptCommand ??
                   (_acceptCommand = new MvxAsyncCommand(async () => { await NavigationService.Close(); }));
        }

        private IMvxAsyncCommand _learnMoreCommand;

        public IMvxAsyncCommand LearnMoreCommand
        {
            // Behaves exactly like AcceptCommand: it only closes the screen.
            get => _learnMoreCommand ??
                   (_learnMoreCommand = new MvxAsyncCommand(async () => { await NavigationService.Close(); }));
        }

        #endregion
    }
}
