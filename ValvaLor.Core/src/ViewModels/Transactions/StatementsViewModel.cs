/*
 * Shows one account's statements grouped by year and opens a chosen statement as a PDF. Prepare
 * takes the account from a SelectableAccount and subscribes to its PropertyChanged event. When
 * that object's StatementAccountModel changes, the handler copies the new model and calls
 * ReloadStatements. ViewAppearing loads only on the first appearance. ViewCommand downloads the
 * statement link, writes the bytes to a temporary file and navigates to PDFViewModel with the
 * file's path.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Transactions;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using SkiaSharp;
using Statement = ValvaLor.Api.Models.Statement;


namespace ValvaLor.Core.ViewModels.Transactions
{

    [SuppressMessage("ReSharper", "InconsistentNaming")]
    public class StatementsViewModel : BaseViewModel<object>
    {
        private readonly IDocumentModel _documentModel;
        private readonly IDialogs _userDialogs;
        private readonly IFileStorage _fileStorage;


        private ValvaLor.Core.Models.Transactions.StatementAccountModel _selectedAccount;
        private IList<StatementGroupModel> _statementList;
        private IMvxAsyncCommand<Statement> _viewCommand;

        protected override string CaptureId => "statementsAndDocuments.viewStatements";

        private bool _firstTime = true;

        private bool _isEmpty;

        public StatementsViewModel(IDocumentModel documentModel, IDialogs userDialogs, IFileStorage fileStorage) : base(null, false)
        {
            _documentModel = documentModel;
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
        }

        /// <summary>
        /// Reacts only to StatementAccountModel changes. The null-forgiving cast relies on the
        /// handler being attached solely in Prepare, where the sender is a SelectableAccount.
        /// </summary>
        private async void StatementsViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ValvaLor.Core.Models.SelectableAccount.StatementAccountModel))
            {
                SelectedAccount = (sender as SelectableAccount)!.StatementAccountModel;
                await ReloadStatements();
            }
        }

        public ValvaLor.Core.Models.Transactions.StatementAccountModel SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        public IList<StatementGroupModel> StatementList
        {
            get => _statementList;
            set => SetProperty(ref _statementList, value);
        }

        /// <summary>
        /// Created once and cached in _viewCommand. The finally block hides the loading dialog even
        /// when the download or the write throws; in that case the exception leaves the command
        /// before navigation. Because navigation comes after the finally block, the dialog is
        /// already hidden when the PDF view opens.
        /// </summary>
        public IMvxAsyncCommand<Statement> ViewCommand => _viewCommand ??= new MvxAsyncCommand<Statement>(async statement =>
        {
            // Show the Loading dialog as we download the Statement document and load into PDFViewModel
            _userDialogs.ShowLoading();

            string filenameAndPath;
            try
            {
                LogCommand("statementsAndDocuments.viewStatement", null, FunctionalLoggingEventType.clicked);

                var client = new HttpClient();
                var response = await client.GetAsync(statement.DocumentLink);
                var bytes = await response.Content.ReadAsByteArrayAsync();
                // The name carries the current time to the second, so statements opened in
                // different seconds get different temporary files.
                var filename = "AccountStatement" + DateTime.Now.ToString("ddMMyyyyhhmmss") + ".pdf";
                filenameAndPath = _fileStorage.WriteAsBytes(filename, bytes, new StorageOptions
                {
                    DirectoryType = Interfaces.Services.DirectoryType.Temporary
                });
            }
            finally
            {
                _userDialogs.HideLoading();
            }

            await NavigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView { Uri = filenameAndPath });
        });

        /// <summary>
        /// Returns null rather than an empty list when the response is null or its status is not
        /// OK; ReloadStatements turns that null into an empty group list.
        /// </summary>
        public async Task<IList<Statement>> GetStatements(long accountId)
        {
            var response = await _documentModel.GetStatementsAndDocuments(accountId, true);
            if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                return response.Statements.ToList();

            return null;
        }

        public bool IsEmpty
        {
            get => _isEmpty;
            set => SetProperty(ref _isEmpty, value);
        }

        /// <summary>
        /// Does nothing when no account is selected. Statements are grouped by the year of Date,
        /// and each group is sorted newest first. Groups are ordered by their year text in
        /// descending order, which matches numeric order for four-digit years, so statements from
        /// two years give two groups with the later year first. IsEmpty is recomputed on every
        /// path, after StatementList has been set.
        /// </summary>
        public async Task ReloadStatements()
        {
            if (SelectedAccount == null) return;

            using (_userDialogs.Loading())
            {
                var list = await GetStatements(SelectedAccount.Id);
                if (list != null)
                    StatementList = list
                        .GroupBy(x => x.Date.Year)
                        .Select(grp => new StatementGroupModel
                        {
                            Heading = grp.Key.ToString(),
                            Statements = grp.OrderByDescending(x=>x.Date).ToList()
                        })
                        .OrderByDescending(y => y.Heading)
                        .ToList();
                else
                    StatementList = new List<StatementGroupModel>();

                IsEmpty = StatementList.Count == 0;
            }
        }

        /// <summary>
        /// Only the first appearance loads. _firstTime is cleared after that load finishes, and
        /// later account changes reach the list through the PropertyChanged handler.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();

            if (_firstTime)
            {
                StartSkeletonLoading();
                await ReloadStatements();
                StopSkeletonLoading();
                _firstTime = false;
            }
        }

        public override void Prepare(object parameter)
        {
            if (parameter is SelectableAccount selectedAccount)
            {
                SelectedAccount = selectedAccount.StatementAccountModel;
                // A SelectableAccount whose StatementAccountModel is null leaves SelectedAccount
                // null, and ReloadStatements then returns early until the handler supplies an
                // account.
                selectedAccount.PropertyChanged += StatementsViewModel_PropertyChanged;
            }
        }
        
        public string StatementTabListHeadingLabel => GetText( "StatementTabListHeadingLabel");
        public string StatementTabViewLabel => GetText( "StatementTabViewLabel");

        /// <summary>
        /// Joins the shared hint prefix and the view label with a single space.
        /// </summary>
        public string StatementTabListItemHint_A11y => GetText("Shared", "Prefix_A11y_Hint") + " " + StatementTabViewLabel;
    }
}
