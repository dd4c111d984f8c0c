/*
 * Presents the money-to-friends introduction with its terms. Agreeing records the acknowledgement
 * through the money model and, on an OK status, moves on to M2MGetStartedViewModel.
 * ThirdPartyCommand bypasses the feature and opens the person-to-person transfer screen with the
 * first account that matches the transfer-in settings, which the constructor resets. TCCommand
 * opens the terms document through the PDF mixin, using the dialogs, config, file storage and log
 * injected here.
 */
using System;
using System.Linq;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.MoveMoney;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class M2MIntroductionViewModel : BaseViewModel, IViewPDFMixin
    {
        private readonly WorkFlowHelper _workflowHelper;
        private readonly MoveMoneyTransferInSettings _moveMoneyTransferInSettings;
        private readonly IAccountModel _accountModel;
        private readonly IDialogs _userDialogs;
        private readonly IMoneyModel _moneyModel;
        private readonly IFileStorage _fileStorage;
        private readonly IMvxLog _log;
        private readonly Config _config;

        private IMvxAsyncCommand _agreeCommand;
        private IMvxAsyncCommand _thirdPartyCommand;

        protected override string CaptureId => string.Empty;

        public M2MIntroductionViewModel(MoveMoneyTransferInSettings moveMoneyTransferInSettings, 
                                        IAccountModel accountModel,
                                        IMoneyModel moneyModel,
                                        IDialogs userDialogs,
                                        IFileStorage fileStorage,
                                        Config config,
                                        IMvxLog log)
            : base()
        {
            _accountModel = accountModel;
            _workflowHelper = new WorkFlowHelper();
            _moveMoneyTransferInSettings = moveMoneyTransferInSettings;
            // Reset runs at construction, so ThirdPartyCommand reads the filter values Reset
            // leaves unless something changes them afterwards.
            _moveMoneyTransferInSettings.Reset();
            _userDialogs = userDialogs;
            _moneyModel = moneyModel;
            _fileStorage = fileStorage;
            _config = config;
            _log = log;
        }

        public IMvxAsyncCommand AgreeCommand => _agreeCommand ?? (_agreeCommand = 
            new MvxAsyncCommand(async () =>
            {
                var response = await _moneyModel.UpdateAcknowledgement();
                // A null response makes the whole test false, so nothing is shown. Otherwise the
                // branch runs only when IsNullOrDefault reports false for the status code.
                if (!response?.StatusCode.IsNullOrDefault() ?? false)
                {
                    // Any status other than OK, such as 500, shows the shared generic API error
                    // through the base class's log service and stays on this page.
                    if(response?.StatusCode != System.Net.HttpStatusCode.OK)
                        await _logService.ShowError(this, CaptureId, response, ErrorType.UpdateAcknowledgement, "Shared", "GenericAPIError");
                    else
                        await NavigationService.Navigate<M2MGetStartedViewModel>();
                }
            }, null, false));

        public IMvxAsyncCommand ThirdPartyCommand => _thirdPartyCommand ?? (_thirdPartyCommand = new MvxAsyncCommand(async () =>
        {
            var internalAccounts = 
                await _workflowHelper.LoadFilteredAccounts(_moveMoneyTransferInSettings.SourceFilterType, 
                                                           _moveMoneyTransferInSettings.SourceVerifiedOnly, 
                                                           _accountModel);
            // With no matching account, null is passed on as the transfer screen's parameter.
            var firstInternalAccount = internalAccounts.FirstOrDefault();
            await NavigationService.Navigate<MoveMoneyP2PTransferViewModel, Account>(firstInternalAccount);
        },
        null, false));

        /// <summary>
        /// Unlike the other commands, this one is built afresh on every read and uses the default
        /// constructor arguments.
        /// </summary>
        public IMvxAsyncCommand TCCommand =>
            new MvxAsyncCommand(async () => 
            {
                await this.ShowPDF(2, _userDialogs, _config, _fileStorage, NavigationService, GetText, _log);
            });
    }
}
