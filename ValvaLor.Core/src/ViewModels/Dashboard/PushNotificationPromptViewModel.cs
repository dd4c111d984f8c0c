/*
 * Backs a modal prompt asking the user to turn on push notifications. Each of its three commands
 * is created on first access and reused; each logs its own event name, tells the push service
 * whether the user accepted or declined, and only then leaves the prompt. Closing through back
 * counts as a decline, just like choosing later.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class PushNotificationPromptViewModel : BaseViewModel<ModalAlertModel>
    {
        private readonly IPushNotificationService _pushService;

        private ModalAlertModel _model;
        private IMvxAsyncCommand _enablePushCommand;
        private IMvxAsyncCommand _enableLaterCommand;
        private IMvxAsyncCommand _backCommand;

        protected override string CaptureId => string.Empty;
        public ModalAlertModel Model
        {
            get => _model;
            set => SetProperty(ref _model, value);
        }

        public PushNotificationPromptViewModel(IPushNotificationService pushService) : base(null, false)
        {
            _pushService = pushService;
        }

        public override void Prepare(ModalAlertModel model)
        {
            // Assigns the field directly, so no change notification is raised for Model.
            _model = model;
        }

        public IMvxAsyncCommand EnablePushCommand =>
            _enablePushCommand ?? (_enablePushCommand = new MvxAsyncCommand(async () =>
            {
                LogCommand("notifications.enableNotifications");

                // Closing waits for the service call, so if that call throws the prompt stays
                // open.
                await _pushService.EnablePushNotifications();
                await NavigationService.Close();
            }));

        public IMvxAsyncCommand EnableLaterCommand =>
            _enableLaterCommand ?? (_enableLaterCommand = new MvxAsyncCommand(async () =>
            {
                LogCommand("notifications.enableLaterNotifications");

                await _pushService.UserDeclinedPushNotifications();
                await NavigationService.Close();
            }));

        public override IMvxAsyncCommand BackCommand =>
            _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            {
                LogCommand("notifications.userClosedNotificationPrompt");

                await _pushService.UserDeclinedPushNotifications();
                // The decline is recorded before the base back navigation runs.
                await base.BackCommand.ExecuteAsync();
            }));
    }
}
