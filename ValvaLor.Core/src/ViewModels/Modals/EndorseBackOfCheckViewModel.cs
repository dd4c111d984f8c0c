/*
 * Shows the localized endorsement reminder text; Prepare ignores its parameter, and the
 * don't-remind command closes the modal with false as its nullable-bool result.
 */
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class EndorseBackOfCheckViewModel : BaseViewModel<bool?, bool?>
    {
        private IMvxAsyncCommand _dontRemindCommand;

        protected override string CaptureId => string.Empty;

        public IMvxAsyncCommand DontRemindCommand => _dontRemindCommand ?? (_dontRemindCommand = new MvxAsyncCommand(async () => {
            await NavigationService.Close(false);
        }));

        public string ReminderMessage => GetText("EndorsementReminder");

        public override void Prepare(bool? parameter)
        {
        }
    }
}
