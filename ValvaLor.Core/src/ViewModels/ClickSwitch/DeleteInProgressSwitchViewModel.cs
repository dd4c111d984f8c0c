/*
 * Confirms deletion of an in-progress direct-deposit switch whose id arrives through Prepare, then
 * closes and returns a bool. SureCommand logs the confirm click and deletes the switch under a
 * loading dialog. It shows a generic API error on any non-OK status, then closes with true either
 * way. BackCommand logs the exit click and defers to the base back behaviour.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Responses.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using MvvmCross.Commands;
using System;
using System.Net;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class DeleteInProgressSwitchViewModel : BaseViewModel<long, bool>
    {
        readonly IClickSwitchModel _clickSwitchModel;
        readonly IDialogs _userDialogs;
        long _directDepositSwitchId;
        IMvxAsyncCommand _sureCommand;

        protected override string CaptureId => "directDeposit.overwriteModal";

        public DeleteInProgressSwitchViewModel(
            IClickSwitchModel clickSwitchModel, 
            IDialogs userDialogs) : base(null, false)
        {
            _clickSwitchModel = clickSwitchModel;
            _userDialogs = userDialogs;
        }

        public IMvxAsyncCommand SureCommand
        {
            // Created once and cached in _sureCommand, unlike BackCommand, which builds a new
            // command on each get.
            get => _sureCommand ??
                (_sureCommand = new MvxAsyncCommand(async () =>
                {
                    LogCommand($"{CaptureId}.confirm", null, FunctionalLoggingEventType.clicked);
                    using (_userDialogs.Loading(GetText("ClickSwitchCancelingExistingDepositMessage")))
                    {
                        // Uses the id stored by Prepare; it is 0 if Prepare never ran.
                        var response = await _clickSwitchModel.DeleteDirectDepositById(_directDepositSwitchId);
                        if (response.StatusCode != HttpStatusCode.OK)
                        {
                           await _logService.ShowError(this,
                                    "directDeposit.deleteInProgessSwitch.error",
                                   response,
                                   ErrorType.ClickSwitchDeleteDirectDeposit,
                                   "Shared",
                                   "GenericAPIError");
                        }
                    }
                    // Runs outside the using block, so the loading dialog is dismissed before the
                    // screen closes.
                    await NavigationService.Close(true);
                }));
        }

        public override IMvxAsyncCommand BackCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    LogCommand($"{CaptureId}.exit", null, FunctionalLoggingEventType.clicked);
                    await base.BackCommand.ExecuteAsync();
                });
            }
        }

        public override void Prepare(long parameter)
        {
            _directDepositSwitchId = parameter;
        }
    }
}
