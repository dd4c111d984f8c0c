/*
 * Shows the success screen at the end of a money flow, driven by the settings passed to Prepare.
 * Prepare logs a completion event for either a check deposit or an inbound external transfer and
 * takes the title from the settings. ReturnCommand, which also serves as the back command, leaves
 * by one of two routes: check deposits go to the payment status screen, and everything else opens
 * the optional target screen and closes this one. TCCommand opens a terms document through the
 * shared PDF helper.
 */
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using ValvaLor.Core.Models;
using ValvaLor.Shared.Contracts.Data;
using System;
using ValvaLor.Core.ViewModels.MoveMoney;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.DepositCheck;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class MoneyCongratulationsViewModel : BaseViewModel<IMoneyCongratulationsSettings>, IViewPDFMixin
    {
        private readonly IDialogs _userDialogs;
        private readonly IMvxLog _logging;
        private IFileStorage _fileStorage;
        private Config _config;
        private IMoneyCongratulationsSettings _moneyCongratulationsSettings = new MoneyCongratulationsSettings();

        private IMvxAsyncCommand _returnCommand;

        protected override string CaptureId => string.Empty;

        public IMoneyCongratulationsSettings MoneyCongratulationsSettings
        {
            get => _moneyCongratulationsSettings;
            set
            {
                SetProperty(ref _moneyCongratulationsSettings, value);
                // ReturnButtonText is derived from these settings, so bindings are told it changed
                // whenever the settings are replaced.
                RaisePropertyChanged("ReturnButtonText");
            }
        }

        public MoneyCongratulationsViewModel(IMvxNavigationService navigationService, IDialogs userDialogs, Config config,
            IFileStorage fileStorage, IMvxLog logging)
            : base(null, false)
        {
            _userDialogs = userDialogs;
            _config = config;
            _fileStorage = fileStorage;
            _logging = logging;
        }

        /// <summary>
        /// Uses the settings' own label when it is set, otherwise the localized default; a null
        /// settings object also falls back to the default.
        /// </summary>
        public string ReturnButtonText => MoneyCongratulationsSettings?.ReturnButtonText ?? GetText("ReturnButton");

        public override void Prepare(IMoneyCongratulationsSettings parameter)
        {
            MoneyCongratulationsSettings = parameter;
            if (MoneyCongratulationsSettings.IsRDC)
            {
                LogCommand("rdc.complete", null, FunctionalLoggingEventType.completed);
            }
            else
            {
                LogCommand("inboundExternalTransfer.complete", null, FunctionalLoggingEventType.completed);
            }
            Title = MoneyCongratulationsSettings.Title;
        }

        public override IMvxAsyncCommand BackCommand => ReturnCommand;

        public IMvxAsyncCommand ReturnCommand => _returnCommand ?? (_returnCommand = new MvxAsyncCommand(async () =>
        {
            if (MoneyCongratulationsSettings.IsRDC)
            {
                // The deposit workflow and quick actions pages are removed first so that going
                // back from the status screen does not land on them; this path returns without
                // calling Close.
                NavigationService.RemovePreviousPage(typeof(DepositCheckTransferInWorkflowViewModel));
                NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
                await NavigationService.Navigate<ManagePaymentStatusViewModel, ManagePaymentContainer>(new ManagePaymentContainer
                {
                    Tab = ManageStatusTab.Completed,
                    TransactionTypeCompleted = TransactionCompletedType.CheckDepositCompleted,
                });
                return;
            }

            if (MoneyCongratulationsSettings?.CallingViewModel != null)
            {
                NavigationService.RemovePreviousPage(null);
            }
            // Navigation to the target happens before Close is awaited; when there is no target
            // the command only closes this modal.
            if (MoneyCongratulationsSettings?.NavigateToViewModel != null)
            {
                await NavigationService.Navigate(MoneyCongratulationsSettings.NavigateToViewModel);
            }
            await NavigationService.Close();
        }));

        public IMvxAsyncCommand TCCommand
        {
            // A new command instance is built on every read of this property.
            get => new MvxAsyncCommand(async () =>
            {
                await this.ShowPDF(PdfSource.Local_2, _userDialogs, _config, _fileStorage, NavigationService, GetText, _logging);
            });
        }
    }
}
