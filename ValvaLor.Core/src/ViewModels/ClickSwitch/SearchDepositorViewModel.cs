/*
 * Lets the user search depositors by name, shows the matches and moves on either to a picked
 * verified depositor or to a blank manual-entry screen. Each search runs on a background task
 * through the click-switch model. Each new search cancels the previous one through the shared
 * _searchTokenSource, so only the newest query's results reach FilteredSearchResults. IsSearching
 * turns true when a search starts and false only when a search that was not superseded finishes.
 * Failed responses go to the log service's error display, and user actions are logged under
 * directDeposit.findDepositor ids.
 */
using ValvaLor.Api.Constants;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Services;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class SearchDepositorViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {
        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly IDialogs _userDialogs;
        private readonly IPerksModel _perksModel;
        /// <summary>
        /// Token source of the most recent search; it is replaced on every search so the one before
        /// it can be cancelled.
        /// </summary>
        private CancellationTokenSource _searchTokenSource;
        private string _searchText;
        private DirectDeposit _directDeposit;
        private IEnumerable<TargetItem> _filteredSearchResults;
        private bool _isSearching;

        protected override string CaptureId => "directDeposit.findDepositor";
        public string VerifiedDepositorString => GetText("ClickSwitchSearchDepositorVerifiedDepositor");

        public string SearchText
        {
            get => _searchText;
            set => SetProperty(ref _searchText, value);
        }

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
        }

        public IEnumerable<TargetItem> FilteredSearchResults
        {
            get => _filteredSearchResults;
            private set => SetProperty(ref _filteredSearchResults, value);
        }

        public bool IsSearching
        {
            get => _isSearching;
            set => SetProperty(ref _isSearching, value);
        }

        public string Enr => GetText("Enr");

        public SearchDepositorViewModel(IClickSwitchModel clickSwitchModel, IDialogs userDialogs, IPerksModel perksModel)
            : base(null, false)
        {
            _clickSwitchModel = clickSwitchModel;
            _userDialogs = userDialogs;
            _perksModel = perksModel;
        }

        /// <summary>
        /// A new command is built on each read; Task.Run moves the search off the caller's thread,
        /// and the command does not await it.
        /// </summary>
        public IMvxCommand SearchCommand => new MvxCommand(() => Task.Run(async () => await PopulateSearchResults()));

        private async Task PopulateSearchResults()
        {
            // Cancelling first marks any in-flight search as stale, so its results are dropped at
            // the check below.
            _searchTokenSource?.Cancel();

            IsSearching = true;

            // Kept in a local so the later check tests this search's own token, not a source that
            // a newer search has since stored in the field.
            var tokenSource = new CancellationTokenSource();
            _searchTokenSource = tokenSource;
            var results =
                await FindDepositors(SearchText, CaptureId, tokenSource.Token);

            // A superseded search leaves IsSearching and the results to the newer search.
            // FindDepositors returns null in that case, and this return keeps null out of
            // FilteredSearchResults.
            if (tokenSource.IsCancellationRequested) return;

            FilteredSearchResults = results;
            IsSearching = false;

        }

        private async Task<IEnumerable<TargetItem>> FindDepositors(string searchText, string captureId, CancellationToken cancellationToken)
        {
            var searchResults = new List<TargetItem>();

            // Null or empty text gives an empty list without calling the model, which clears the
            // shown results.
            if (string.IsNullOrEmpty(searchText)) return searchResults;

            if (!string.IsNullOrEmpty(searchText))
            {
                var response = await _clickSwitchModel.FindDepositorByName(searchText, cancellationToken);

                if (cancellationToken.IsCancellationRequested) return null;
                
                // Only an OK response is used. Matches without a TargetId are dropped, so three
                // hits with one missing an id show as two rows.
                if (response != null && response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    LogCommand("directDeposit.findDepositor.search", null, FunctionalLoggingEventType.changed);
                    searchResults.AddRange(response.Where(p => p.TargetId.HasValue));
                }
                else
                {
                    // Any other outcome, including a null response, shows an error and still
                    // returns the empty list.
                    await _logService.ShowError(this, captureId, response, ErrorType.ClickSwitch_FindDepositorByName);
                }
            }

            return searchResults;
        }

        public override void OnNavigated()
        {
            base.OnNavigated();
            NavigationService.RemovePreviousPage(typeof(OverwriteDepositViewModel));
        }

        public IMvxAsyncCommand AddNewDepositorCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.findDepositor.customDepositor", null, FunctionalLoggingEventType.clicked);

            // Hands the current search text and a new DirectDeposit to AddDepositorViewModel as a
            // tuple.
            await NavigationService.Navigate<AddDepositorViewModel, (string, DirectDeposit)>((SearchText, new DirectDeposit()));
        });

        public IMvxAsyncCommand<TargetItem> VerifiedDepositorDetailsCommand => new MvxAsyncCommand<TargetItem>(async (targetItem) =>
        {
            // Hands deposit creation and navigation for the tapped item to
            // CreateDepositAndNavigate, along with this view model's services, the selectDepositor
            // log id and the Enr text.
            await this.CreateDepositAndNavigate(NavigationService, _clickSwitchModel, _userDialogs, _logService,
                "directDeposit.findDepositor.selectDepositor", targetItem, this.Enr, _perksModel);
        });

        public IMvxAsyncCommand CancelCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.findDepositor.exit", null, FunctionalLoggingEventType.cancelled);

            await NavigationService.Close();
        });

        /**
         * Called by NavigationService when instantiating this ViewModel
         */
        public override void Prepare(DirectDeposit parameter)
        {
            // SetProperty raises a change notification for any bindings to DirectDeposit.
            this.DirectDeposit = parameter;
        }
    }
}
