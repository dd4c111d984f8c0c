/*
 * Handles the button that offers another service in place of the unavailable feature. The button
 * logs the click and looks up the primary checking account. It then opens the person-to-person
 * transfer screen for that account and drops the previous page from the navigation history.
 */
using System;
using MvvmCross.Commands;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.MoveMoney;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class FeatureUnavailableViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        readonly IAccountModel _accountModel;
       
        IMvxAsyncCommand _anotherServiceCommand;

        public FeatureUnavailableViewModel(IAccountModel accountModel)
        {
            _accountModel = accountModel;
        }

        public IMvxAsyncCommand AnotherServiceCommand
        {
            get
            {
                // The command is built once and cached, so every binding to the property gets the
                // same instance.
                if (_anotherServiceCommand == null)
                    _anotherServiceCommand = new MvxAsyncCommand(async () =>
                    {
                        LogCommand("featureUnavailable.anotherService", null, FunctionalLoggingEventType.clicked);

                        Account account = await _accountModel.GetPrimaryCheckingAccount(false);
                        await NavigationService.Navigate<MoveMoneyP2PTransferViewModel, Account>(account);
                        // This runs only after Navigate has finished, so the page history already
                        // has the transfer screen on top when the previous page is removed.
                        NavigationService.RemovePreviousPage();
                    });

                return _anotherServiceCommand;
            }
        }
    }
}
