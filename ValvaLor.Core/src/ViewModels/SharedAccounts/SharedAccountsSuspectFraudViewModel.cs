/*
 * Backs a screen whose single action dials a phone number through the platform service.
 */
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsSuspectFraudViewModel : BaseViewModel
    {
        private readonly IPlatformService       _platformService;

        public SharedAccountsSuspectFraudViewModel(IPlatformService platformService)
                    : base()
        {
            _platformService = platformService;
        }

        protected override string CaptureId => string.Empty;

        IMvxAsyncCommand _callCommand;

        public IMvxAsyncCommand CallCommand => _callCommand ?? (_callCommand =
            new MvxAsyncCommand(async () =>
            {
                // The number is read from localized text under the key "PhoneNumber" and wrapped
                // in a tel: URI, so the dialed number comes from resources rather than code.
                _platformService.OpenUri($"tel:{GetText("PhoneNumber")}");
            }));

    }
}
