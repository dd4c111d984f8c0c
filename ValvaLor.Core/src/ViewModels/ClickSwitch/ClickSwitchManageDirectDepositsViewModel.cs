/*
 * Lists the user's direct deposit sessions and lets them start, resume, view or cancel one.
 * Prepare copies the given list into an observable collection, which cancelling shrinks in place.
 * StartNewDepositCommand asks the service for a new session and either opens the depositor search
 * or shows an alert. ViewDetailsCommand sets SessionInfo and SelectedDepositor first, and only
 * then calls the navigate helpers, which read that shared state. A session with status 1 resumes
 * at the page matching its DirectDepositStepId, behind a loading overlay; any other status opens
 * the summary.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ValvaLor.Core.Models;
using ValvaLor.Core.Helpers;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ClickSwitchManageDirectDepositsViewModel : BaseViewModel<List<IDirectDepositData>>
    {
        private readonly IClickSwitchService _clickSwitchService;
        private readonly IUserDialogs _userDialogs;
        private MvxObservableCollection<IDirectDepositData> _directDeposits;
        private IDirectDepositData _sessionInfo;
        private IDepositor _selectedDepositor;

        protected override string CaptureId => "directDeposit.manageDirectDeposit";
        /// <summary>
        /// One list instance that NavigateFromSearchDepositorPage clears and refills, and then
        /// passes to the details page.
        /// </summary>
        public List<IFormField> FormFields { get; } = new List<IFormField>();

        public ClickSwitchManageDirectDepositsViewModel(IUserDialogs userDialogs, IClickSwitchService clickSwitchService) : base(null, false)
        {
            _userDialogs = userDialogs;
            _clickSwitchService = clickSwitchService;
        }

        public MvxObservableCollection<IDirectDepositData> DirectDeposits
        {
            get => _directDeposits;
            set => SetProperty(ref _directDeposits, value);
        }
        public IDirectDepositData SessionInfo
        {
            get => _sessionInfo;
            set => SetProperty(ref _sessionInfo, value);
        }

        public IDepositor SelectedDepositor
        {
            get => _selectedDepositor;
            set => SetProperty(ref _selectedDepositor, value);
        }


        public string ContinueSetupButton
        {
            get => GetText("ClickSwitchManageDepositsContinueSetupButton");
        }

        public string ViewDetailsString
        {
            get => GetText("ClickSwitchManageDepositsViewDetails");
        }

        public string SplitDepositTo
        {
            get => GetText("ClickSwitchManageDepositsSplitDepositTo");
        }


        public string ContinueSetup {
            get => GetText("ClickSwitchManageDepositsContinueSetupLabel");
        }
        public string PendingReview
        {
            get => GetText("ClickSwitchManageDepositsPendingReview");
        }
        public string SubmittedToEmployer
        {
            get => GetText("ClickSwitchManageDepositsSubmittedToEmployer");
        }
        public string Complete
        {
            get => GetText("ClickSwitchManageDepositsComplete");
        }
        public override void Prepare(List<IDirectDepositData> parameter)
        {
            DirectDeposits = new MvxObservableCollection<IDirectDepositData>(parameter);
        }

        public IMvxAsyncCommand StartNewDepositCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                var addDirectDepositSessionResponse = await _clickSwitchService.AddDirectDepositSession();
                // Both a null response and a response without data leave SessionInfo null and lead
                // to the alert.
                SessionInfo = addDirectDepositSessionResponse?.DirectDepositData;
                if (SessionInfo != null)
                {
                    await NavigationService.Navigate<ClickSwitchSearchDepositorViewModel, IDirectDepositData>(SessionInfo);
                }
                else
                {
                    // The server's message is used when there is one; otherwise the shared generic
                    // error text is shown.
                    await _userDialogs.AlertAsync(addDirectDepositSessionResponse?.Message ?? GetText("Shared", "GenericAPIError"));
                }
            });
        }

        public IMvxAsyncCommand<IDirectDepositData> ViewDetailsCommand
        {
            get => new MvxAsyncCommand<IDirectDepositData>(async depositorData =>
            {

                SessionInfo = depositorData;

                // Only status 1 resumes the setup flow; every other status goes to the read-only
                // details summary.
                if (SessionInfo.DirectDepositStatusId == 1)
                {
                    try
                    {
						//set loading and selecteddepositor before switch so that back button works with loading overlay.
                        _userDialogs.ShowLoading();
                        SelectedDepositor = SessionInfo?.Depositor;

                        // Step 0 opens the search, 1 and 2 open the form fields or the account
                        // list, 3 and 5 open the account list, and 4 opens the summary when there
                        // is exactly one account; any other value navigates nowhere and only the
                        // overlay is hidden.
                        switch (depositorData?.DirectDepositStepId)
                        {
                            case 0:
                                await NavigateFromHomePage();
                                break;
                            case 1:
                                await NavigateFromSearchDepositorPage();
                                break;
                            case 2:
                                await NavigateFromSearchDepositorPage();
                                break;
                            case 3:
                                await NavigateToAccountListPage();
                                break;
                            case 4:
                                await NavigateFromAccountListPage();
                                break;
                            case 5:
                                await NavigateToAccountListPage();
                                break;
                        }
                    }
                    finally
                    {
                        // Runs even if a navigation throws, so the overlay cannot stay on screen.
                        _userDialogs.HideLoading();
                    }
                }
                else
                {
                    await NavigationService.Navigate<ClickSwitchDepositViewDetailsSummaryViewModel, IDirectDepositData>(SessionInfo);
                }

            });
        }

        public IMvxAsyncCommand<IDirectDepositData> CancelCommand
        {
            // Each read builds a new command through CreateCancelCommand.
            get => CreateCancelCommand();
        }


        private IMvxAsyncCommand<IDirectDepositData> CreateCancelCommand()
        {
            return new MvxAsyncCommand<IDirectDepositData>(async depositorData =>
            {
                _userDialogs.ShowLoading(GetText("ClickSwitchCancelDirectDepositLoadingMessage"));
                try
                {
                // The service cancel comes first; if it throws, the entry is not removed and
                // finally still hides the loading message.
                await _clickSwitchService.CancelDirectDeposit(depositorData.DirectDepositSwitchId);

                // Matches on DirectDepositSwitchId, so an entry is found even when the passed
                // object is a different instance with the same id.
                var itemJustRemoved = DirectDeposits.FirstOrDefault(dd => dd.DirectDepositSwitchId == depositorData.DirectDepositSwitchId);

                if (itemJustRemoved != null)
                {
                    DirectDeposits.Remove(itemJustRemoved);
                }
                }
                finally
                {
                _userDialogs.HideLoading();
                }
            });
            
        }

        private async Task NavigateFromHomePage()
        {
             
                // Uses SessionInfo as set by ViewDetailsCommand.
                await NavigationService.Navigate<ClickSwitchSearchDepositorViewModel, IDirectDepositData>(SessionInfo);
        }

        private async Task NavigateFromSearchDepositorPage()
        {
            // Cleared first so that fields from an earlier depositor do not pile up across views.
            FormFields.Clear();
            if (SelectedDepositor?.SwitchTemplate?.Form != null)
            {
                foreach (var ff in SelectedDepositor.SwitchTemplate.Form.FormFields)
                {
                    // Keeps required fields only, since IsRequired must equal true, and skips the
                    // Address, PhoneNumber and PrimarySSN types.
                    if (ff.IsRequired == true && ff.Type != "Address" && ff.Type != "PhoneNumber" && ff.Type != "PrimarySSN")
                        FormFields.Add(ff);
                }
            }

            // When no fields remain, the details page is skipped and the account list opens
            // directly.
            if (FormFields.Count > 0)
            {
                await NavigationService.Navigate<ClickSwitchVerifiedDepositorDetailsViewModel, (IDepositor depositor, List<IFormField> formFields, IDirectDepositData sessionInfo)>((SelectedDepositor, FormFields, SessionInfo));
            }
            else
            {
                await NavigationService.Navigate<ClickSwitchVerifiedDepositorAccountListViewModel, (IDepositor depositor, IDirectDepositData sessionInfo)>((SelectedDepositor, SessionInfo));
            }
        }

        private async Task NavigateToAccountListPage()
        {

            await NavigationService.Navigate<ClickSwitchVerifiedDepositorAccountListViewModel, (IDepositor depositor, IDirectDepositData sessionInfo)>((SelectedDepositor, SessionInfo));
        }

        private async Task NavigateFromAccountListPage()
        {

            // Null DepositAccounts gives null here, which is not 1, so it goes to the account list
            // like two or more accounts would.
            if (SessionInfo?.DepositAccounts?.Count() == 1)
            {
                var depositAccount = SessionInfo?.DepositAccounts.FirstOrDefault();
                // With a single account but no SwitchTemplate, nothing is opened.
                if (depositAccount != null && SelectedDepositor.SwitchTemplate != null && SessionInfo != null)
                {
                    var viewModel = new AccountModel()
                    {
                        Id = depositAccount.AccountId ?? 0,
                        AccountNumber = depositAccount.AccountNumber,
                        Name = depositAccount.AccountName
                    };

                    await NavigationService.Navigate<ClickSwitchVerifiedDepositorDepositSummaryViewModel, (IAccount account, IDepositor depositor, IDirectDepositData directDepositData)>((viewModel, SelectedDepositor, SessionInfo));
                }
               
            } else {
                await NavigateToAccountListPage();
            }
           
        }

    }
}
