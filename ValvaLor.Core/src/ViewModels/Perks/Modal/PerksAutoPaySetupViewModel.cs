/*
 * Backs the autopay setup modal, whose single command logs a click and then launches another app
 * through the platform service, which is held under the name _openService.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerksAutoPaySetupViewModel : BaseViewModel
    {
        private readonly IPlatformService _openService;
        private IMvxCommand _openTMWAppCommand;

        protected override string CaptureId => string.Empty;

        public PerksAutoPaySetupViewModel(IPlatformService platformService)
        {
            _openService = platformService;
        }

        public IMvxCommand OpenTMWAppCommand
        {
            get
            {
                return _openTMWAppCommand ?? (_openTMWAppCommand = new MvxCommand(() =>
                {
                    // Logging comes first, so the click is recorded even if the launch throws.
                    LogCommand("perks.autopay.tmw", null, FunctionalLoggingEventType.clicked);
                    _openService.LaunchTalvozo();
                }));
            }
        }
    }
}
