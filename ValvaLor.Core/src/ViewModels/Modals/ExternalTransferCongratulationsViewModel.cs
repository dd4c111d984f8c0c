/*
 * Shows the completion screen for a transfer between two accounts. The wording is external when
 * either the source or the destination account is external, and internal otherwise. Prepare stores
 * the transfer model and logs a completion event. The back command picks a completed-transaction
 * type from the two account types, removes the earlier transfer and quick-action pages, and opens
 * the scheduled tab of the payment status screen. The terms command hands this view model and its
 * services to the shared PDF helper.
 */
using MvvmCross.Commands;
using MvvmCross.Logging;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Modals;
using ValvaLor.Core.ViewModels.AddMoney;
using ValvaLor.Core.ViewModels.Money.ManagePaymentStatus;
using ValvaLor.Core.ViewModels.MoveMoney;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class ExternalTransferCongratulationsViewModel : BaseViewModel<ExternalTransferCongratulationsModel>,
        IViewPDFMixin
    {
        private ExternalTransferCongratulationsModel _model;
        private readonly IDialogs _userDialogs;
        private readonly IMvxLog _logging;
        private IFileStorage _fileStorage;
        private Config _config;
        private IMvxAsyncCommand _backCommand;
        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Reads Model.Source and Model.Destination directly, so Model must already be set by
        /// Prepare before this or anything built on it is read.
        /// </summary>
        public bool IsExternalTransfer =>
            Model.Source.IsExternal() ||
            Model.Destination.IsExternal();

        /// <summary>
        /// Both branches use the same format string and differ only in the External or Internal
        /// text in the first slot. The source and destination names fill the next two slots, and a
        /// null name formats as empty text.
        /// </summary>
        public string TransferDescription =>
            IsExternalTransfer
                ? string.Format(
                    GetText("DescriptionFormat"),
                    GetText("External"),
                    Model?.Source?.Name,
                    Model?.Destination?.Name)
                : string.Format(
                    GetText("DescriptionFormat"),
                    GetText("Internal"),
                    Model?.Source?.Name,
                    Model?.Destination?.Name);

        public string PostedNotice
        {
            get
            {
                return IsExternalTransfer
                    ? GetText("ExternalPostedNotice")
                    : GetText("InternalPostedNotice");
            }
        }

        public string TermsAndConditions => GetCallerMemberText();

        public ExternalTransferCongratulationsModel Model
        {
            get => _model;
            set => SetProperty(ref _model, value);
        }

        public ExternalTransferCongratulationsViewModel(
            IDialogs userDialogs,
            Config config, IFileStorage fileStorage,
            IMvxLog logging)
        {
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
            _config = config;
            _logging = logging;

            // The view model starts busy at construction and stays busy until ViewAppeared clears
            // the flag.
            IsBusy = true;
        }

        public override void Prepare(ExternalTransferCongratulationsModel parameter)
        {
            Model = parameter;
            
            // The event name is the localized External or Internal text, followed by
            // AccountTransfer and then the .complete suffix.
            var effectiveCapture = IsExternalTransfer ? $"{GetText("External")}AccountTransfer" : $"{GetText("Internal")}AccountTransfer";
            LogCommand($"{effectiveCapture}.complete", 
                eventType: FunctionalLoggingEventType.completed);
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            IsBusy = false;
        }

        public override IMvxAsyncCommand BackCommand =>
            _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
            {
                // Outgoing external is the default. An external source wins first, then checking
                // to savings, then savings to checking. Any other pair keeps the default,
                // including an internal source with an external destination.
                TransactionCompletedType transactionCompletedType = TransactionCompletedType.ExternalTransferOutCompleted;

                if (Model.Source.IsExternal())
                {
                    transactionCompletedType = TransactionCompletedType.ExternalTransferInCompleted;
                }
                else if (Model.Source.Type == ValvaLor.Api.Enums.AccountType.Checking &&
                         Model.Destination.Type == ValvaLor.Api.Enums.AccountType.Savings)
                {
                    transactionCompletedType = TransactionCompletedType.InternalTransferDDAToSavings;
                }
                else if (Model.Source.Type == ValvaLor.Api.Enums.AccountType.Savings &&
                         Model.Destination.Type == ValvaLor.Api.Enums.AccountType.Checking)
                {
                    transactionCompletedType = TransactionCompletedType.InternalTransferSavingsToDDA;
                }

                // Takes the add-money and move-money workflow pages and the quick-actions page out
                // of the navigation history before the status screen is opened.
                NavigationService.RemovePreviousPage(typeof(AddMoneyTransferInWorkflowViewModel));
                NavigationService.RemovePreviousPage(typeof(MoveMoneyTransferExWorkflowViewModel));
                NavigationService.RemovePreviousPage(typeof(Dashboard.QuickActionsViewModel));

                //Redirect to manage status scheduled page.
                await NavigationService.Navigate<ManagePaymentStatusViewModel, ManagePaymentContainer>(
                    new ManagePaymentContainer
                    {
                        Tab = ManageStatusTab.Scheduled,
                        TransactionTypeCompleted = transactionCompletedType
                    });
            }));

        /// <summary>
        /// Unlike BackCommand, this command is not cached, so a new instance is created each time
        /// the property is read. The numeric argument is passed to the helper as it stands.
        /// </summary>
        public IMvxAsyncCommand TCCommand => new MvxAsyncCommand(async () =>
        {
            await ViewPDFMixin.ShowPDF(this, 2, _userDialogs, _config, _fileStorage, NavigationService, GetText, _logging);
        });
    }
}
