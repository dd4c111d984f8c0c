/*
 * Drives the screen for setting up direct deposit outside the in-app switch flow. When the view
 * appears, it loads the user's accounts to show one routing and account number and fetches FAQs
 * for an accordion list. Commands then toggle FAQs, log copy actions, open the full routing and
 * account number screen, and download a direct deposit form. The download fetches the document,
 * writes it to temporary storage, shows an alert built around the user's primary email, then opens
 * the saved file in the PDF viewer. A loading dialog covers each network step and is hidden on
 * both the error and success paths of the download.
 */
using System;
using System.Linq;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using Acr.UserDialogs;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Transactions;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class OtherSetupOptionsViewModel : BaseViewModel
    {
        private readonly IAccountModel _accountModel;
        private readonly ISupportModel _supportModel;
        private readonly IDialogs _dialogs;
        private readonly IDocumentModel _documentModel;
        private readonly IUserModel _userModel;
        private readonly IFileStorage _fileStorage;
        /// <summary>
        /// Bound to the view; they keep their previous values, null at first, when no checking
        /// account qualifies.
        /// </summary>
        private string _routingNumber, _accountNumber;
        /// <summary>
        /// Null until a FAQ request returns OK; QuestionSelectedCommand walks this list to collapse
        /// rows.
        /// </summary>
        private List<DisplayDirectDepositFaq> _faqs;

        #region Properties

        protected override string CaptureId { get => "directDeposit.externalSetup.detailView"; }

        public string RoutingNumber
        {
            get => _routingNumber;
            set => SetProperty(ref _routingNumber, value);
        }

        public string AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
        }

        public List<DisplayDirectDepositFaq> Faqs
        {
            get => _faqs;
            set => SetProperty(ref _faqs, value);
        }
        #endregion
        public OtherSetupOptionsViewModel(IAccountModel accountModel,
                                          ISupportModel supportModel,
                                          IDialogs userDialogs,
                                          IDocumentModel documentModel,
                                          IUserModel userModel,
                                          IFileStorage fileStorage)
        {
            _accountModel = accountModel;
            _supportModel = supportModel;
            _dialogs = userDialogs;
            _documentModel = documentModel;
            _userModel = userModel;
            _fileStorage = fileStorage;
        }

        /// <summary>
        /// Reloads accounts and FAQs each time the view appears, with one loading dialog shown
        /// across both requests.
        /// </summary>
        public override async void ViewAppeared()
        {
            base.ViewAppeared();  
            
            _dialogs.ShowLoading();

            AccountsResponse accounts = await _accountModel.GetAccounts(null, true, false, false, true);

            // Takes the first checking account whose status is NegativeBalance, Good or Hold. For
            // example, with accounts in order [a status outside these three, Hold, Good], the Hold
            // account is shown; a null response or no match leaves the numbers unchanged.
            var account = accounts?.CheckingAccounts?.Where(a => a.Status == AccountStatus.NegativeBalance ||
                        a.Status == AccountStatus.Good || a.Status == AccountStatus.Hold)?.FirstOrDefault();

            if (account != null)
            {
                RoutingNumber = account.RoutingNumber;
                AccountNumber = account.AccountNumber;
            }

            var supportFaqs = await _supportModel.GetFaqs(1);

            // A non-OK response leaves Faqs as it was, so the list is not cleared on failure.
            if(supportFaqs?.StatusCode == HttpStatusCode.OK)
            {
                Faqs = supportFaqs?.Select(x => DisplayDirectDepositFaq.FromFaq(x))?.ToList();
            }

            _dialogs.HideLoading();
        }


        /// <summary>
        /// Logs the exit, then runs the base back behaviour.
        /// </summary>
        public override IMvxAsyncCommand BackCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    LogCommand("directDeposit.externalSetup.exitModal", null, FunctionalLoggingEventType.clicked);
                    await base.BackCommand.ExecuteAsync();
                });
            }
        }

        #region Faq Commands

        private IMvxCommand<DisplayDirectDepositFaq> _questionSelectedCommand;
        /// <summary>
        /// Keeps at most one FAQ open. Tapping the open question closes it; tapping any other first
        /// collapses every row and then opens the tapped one. For example, with row A open, tapping
        /// B closes A and opens B, while tapping A again leaves all rows closed.
        /// </summary>
        public IMvxCommand<DisplayDirectDepositFaq> QuestionSelectedCommand
        {
            get => _questionSelectedCommand ?? (_questionSelectedCommand = new MvxCommand<DisplayDirectDepositFaq>((item) =>
            {
                LogCommand("directDeposit.externalSetup.showFaqs", null,
                   FunctionalLoggingEventType.clicked);

                var expandedItem = Faqs.FirstOrDefault(x => x.IsVisible == true);
                // Rows are matched by Question text, so two FAQs with the same question count as
                // the same row here.
                if (expandedItem != null && expandedItem?.Question == item?.Question)
                {
                    item.IsVisible = false;
                    item.ExpandedSymbol = GetText("CollapsedSymbol");
                }
                else
                {
                    foreach (var faq in Faqs)
                    {
                        faq.IsVisible = false;
                        faq.ExpandedSymbol = GetText("CollapsedSymbol");
                    }
                    item.IsVisible = true;
                    item.ExpandedSymbol = GetText("ExpandedSymbol");
                }
            }));
        }

        #endregion

        #region Routing/Account Number
        /// <summary>
        /// Logging callback for the view's copy actions; it expects an event name such as
        /// CopyAccountLogText or CopyRoutingLogText.
        /// </summary>
        public Func<string, Task> CopyPerformed
        {
            get
            {
                return new Func<string, Task>(async (string logValue) =>
                {
                    LogCommand(logValue, null, FunctionalLoggingEventType.clicked);
                });
            }
        }
        public string CopyAccountLogText { get => "directDeposit.copyAccount"; }
        public string CopyRoutingLogText { get => "directDeposit.copyRouting"; }
        private IMvxAsyncCommand _routingAccountNumberCommand;
        /// <summary>
        /// Fetches only DDA and SHA accounts on each tap and passes the whole response to
        /// RoutingAndAccountNumberViewModel, instead of reusing the single account chosen in
        /// ViewAppeared.
        /// </summary>
        public IMvxAsyncCommand RoutingAccountNumberCommand
        {
            get => _routingAccountNumberCommand ?? (_routingAccountNumberCommand = new MvxAsyncCommand(async () =>
            {
                var accounts = await _accountModel.GetAccounts(new[] { AccountType.DDA, AccountType.SHA }, true, false, false, true);

                LogCommand("directDeposit.externalSetup.showAccountNumbers", null,
                   FunctionalLoggingEventType.completed);

                await NavigationService.Navigate<RoutingAndAccountNumberViewModel, AccountsResponse>(accounts);
            }));
        }
        #endregion

        #region Download Form
        private IMvxAsyncCommand _downloadFormCommand;
        public IMvxAsyncCommand DownloadFormCommand
        {
            get => _downloadFormCommand ?? (_downloadFormCommand = new MvxAsyncCommand(async () =>
            {
                LogCommand("directDeposit.externalSetup.downloadForm", null,
                   FunctionalLoggingEventType.clicked);

                _dialogs.ShowLoading();
                var directDepositFormResponse = await _documentModel.GetDirectDepositForm();

                // On failure, the loading dialog is hidden before the error is shown, and nothing
                // is written or opened.
                if (directDepositFormResponse.StatusCode != HttpStatusCode.OK)
                {
                    _dialogs.HideLoading();
                    await _logService.ShowError(this, "directDeposit.externalSetup.downloadForm.error", directDepositFormResponse, ErrorType.Document_DownloadGenericDepositForm);
                    return;
                }

                var options = new StorageOptions
                {
                    DirectoryType = DirectoryType.Temporary
                };

                // The name embeds local time as day, month, four-digit year, 12-hour hour, minutes
                // and seconds, with no separators.
                var filename = $"DirectDepositForm{DateTime.Now:ddMMyyyyhhmmss}.pdf";
                // WriteAsBytes returns the saved location, which later becomes the PDF viewer's
                // Uri.
                var filenameAndPath = _fileStorage.WriteAsBytes(filename, directDepositFormResponse?.Data, options);
                var person = await _userModel.GetPerson();
                _dialogs.HideLoading();
                // The primary email plus two newlines fills the localized description; the flow
                // waits until the user dismisses this alert.
                await _dialogs.AlertAsync(string.Format(GetText("DirectDepositPromptDescription"), $"{person.PrimaryEmail}\n\n"), GetText("DirectDepositPromptTitle"), GetText("DirectDepositPromptButton"));
                LogCommand("directDeposit.externalSetup.acknowledgeEmailSent", null,
                    FunctionalLoggingEventType.clicked);

                LogCommand("directDeposit.externalSetup.pdfView", null,
                   FunctionalLoggingEventType.loaded);

                // Opens the temporary copy written above, titled with the localized "Title" text.
                await NavigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView { Uri = filenameAndPath, Title = GetText("Title") });
            }));
        }
        #endregion
    }
}
