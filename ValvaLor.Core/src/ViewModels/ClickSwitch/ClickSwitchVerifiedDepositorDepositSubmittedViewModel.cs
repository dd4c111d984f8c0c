/*
 * Shows the screen reached after a direct deposit is submitted, working from the deposit data
 * handed in through Prepare and kept in SessionInfo. Going back logs an engagement event and
 * returns to the root tabbed view. Printing passes the services and the session data to
 * ClickSwitchUtils to produce the deposit form PDF. Prepare must run before Printable or the print
 * command is used.
 */
using Acr.UserDialogs;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using System;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ClickSwitchVerifiedDepositorDepositSubmittedViewModel : BaseViewModel<IDirectDepositData>
    {
        readonly IClickSwitchService _clickSwitchService;
        readonly IUserDialogs _userDialogs;
        readonly IFileStorage _fileStorage;
        private readonly IApptentiveService _apptentiveService;

        public IDirectDepositData SessionInfo;

        protected override string CaptureId => string.Empty;

        public ClickSwitchVerifiedDepositorDepositSubmittedViewModel(IClickSwitchService clickSwitchService, 
                                                                     IUserDialogs userDialogs, 
                                                                     IFileStorage fileStorage,
                                                                     IApptentiveService apptentiveService)
            : base(null, false)
        {
            _clickSwitchService = clickSwitchService;
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
            _apptentiveService = apptentiveService;
        }

        /// <summary>
        /// Each read of this property builds a new command. The event is sent before navigation
        /// starts.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
        {
            _apptentiveService.Engage("direct_deposit_submitted");
            await NavigationService.BackNavigate<RootTabbedViewModel>();
        });

        public IMvxAsyncCommand PrintCommand => new MvxAsyncCommand(async () =>
        {
            await ClickSwitchUtils.PrintDepositFormPdf(NavigationService, _clickSwitchService, _userDialogs, _fileStorage, SessionInfo);
        });

        /// <summary>
        /// Throws if SessionInfo is still null. IsPrintable is checked only when a depositor
        /// exists.
        /// </summary>
        public bool Printable => !(SessionInfo.Depositor == null) && SessionInfo.IsPrintable;

        public override void Prepare(IDirectDepositData parameter)
        {
            SessionInfo = parameter;
        }
    }
}
