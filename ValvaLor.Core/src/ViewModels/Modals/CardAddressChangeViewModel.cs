/*
 * Shows a caller-supplied message and offers two exits. Back drops pages beneath the modal and
 * then closes it. Support logs a lost or stolen card step and opens the support page. Prepare
 * stores the string in hubMessage, which raises a change notification for binding.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Commands;
using Newtonsoft.Json;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class CardAddressChangeViewModel : BaseViewModel<string>
    {
        private string _hubMessage;
        protected override string CaptureId => string.Empty;

        public string hubMessage
        {
            get => _hubMessage;
            set => SetProperty(ref _hubMessage, value);
        }

        public override void Prepare(string parameter) => hubMessage = parameter;

        private IMvxAsyncCommand _backCommand;
        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            // Removes two pages under this modal, so closing returns three levels back.
            NavigationService.RemovePreviousPage(null);
            NavigationService.RemovePreviousPage(null);
            await NavigationService.Close();
        });

        /// <summary>
        /// Logged as a completed step of the lost/stolen card flow before leaving for support.
        /// </summary>
        public IMvxCommand Support => _support ??= new MvxAsyncCommand(async () =>
        {
            // The anonymous object is serialized to JSON, so the logged detail is
            // {"step":"GoToSupport"}.
            LogCommand("mycard.reportLostOrStolenFlow", JsonConvert.SerializeObject(new
            {
                step = "GoToSupport",
            }),
            eventType: FunctionalLoggingEventType.completed);

            await NavigationService.Navigate<SupportViewModel>();
        });

        /// <summary>
        /// This is the backing field for Support. Because Support creates its command with ??=, the
        /// command is built on first read and reused after that.
        /// </summary>
        private IMvxCommand _support;

        public CardAddressChangeViewModel() : base()
        {
        }
    }
}
