/*
 * Backs a closed-account modal. It logs a loaded event each time the view appears and shows a
 * title and details label from the text lookup. Its call command opens a tel: URI through the
 * platform service.
 */
using MvvmCross.Commands;
using ValvaLor.Core.Interfaces.Services;

namespace ValvaLor.Core.ViewModels.Dashboard
{
    public class AccountClosedViewModel : BaseViewModel
    {
        private readonly IPlatformService           _platformService;

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            LogCommand("accountClosedModal", null, Helpers.FunctionalLoggingEventType.loaded);
        }

        public AccountClosedViewModel(IPlatformService platformService) : base()
        {
            _platformService = platformService;
        }

        private string _phoneNumber => GetText("PhoneNumber");

        private IMvxCommand _callCommand;

        protected override string CaptureId => string.Empty;

        public string AccountClosedDetailsLabel => GetText("AccountClosedDetailsLabel");

        public string AccountClosedTitleLabel => GetText("AccountClosedTitleLabel");

        /// <summary>
        /// The command is built on first read and cached, but the number is looked up again on
        /// every run.
        /// </summary>
        public IMvxCommand CallCommand => _callCommand ?? (_callCommand = new MvxCommand(() =>
        {
            _platformService.OpenUri($"tel:{_phoneNumber}");
        }));
    }
}
