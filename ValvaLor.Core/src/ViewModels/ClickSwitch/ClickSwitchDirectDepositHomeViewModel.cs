/*
 * Runs the home screen of a direct deposit switching flow. Each time the view appears it loads the
 * user's existing deposits and customer status behind a loading dialog, then sets Status to 2 for
 * a registered customer and 1 otherwise. GetStartedCommand uses that status either to request a
 * new session or to fetch the saved session and resume at the page matching its step id. The
 * navigation helpers share SessionInfo, SelectedDepositor and FormFields, so those must be set
 * before a helper runs. NewDirectDepositCommand requests a new session without checking Status,
 * and ManageDirectDepositsCommand passes the loaded deposit list on.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using System.Collections.Generic;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using Priority = ValvaLor.Shared.Contracts.Api.Models.Priority;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ClickSwitchDirectDepositHomeViewModel : BaseViewModel
    {
        private readonly IClickSwitchService _clickSwitchService;
        private readonly IUserDialogs _userDialogs;
        /// <summary>
        /// Holds 0 until ViewAppearing sets it, then 1 for not registered or 2 for registered.
        /// </summary>
        private int _status;
        private IDirectDepositData _sessionInfo;
        private IDepositor _selectedDepositor;
        private List<IDirectDepositData> _directDeposits;
        private IMvxAsyncCommand _manageDirectDepositsCommand;

        protected override string CaptureId => "directDeposit.setupNew";

        public string HeadsUpBody => GetText("ClickSwitchDirectDepositHomeHeadsUpBody");

        public ClickSwitchDirectDepositHomeViewModel(IClickSwitchService clickSwitchService, IUserDialogs userDialogs) : base(null, null, null, null, null, false)
        {
            _clickSwitchService = clickSwitchService;
            _userDialogs = userDialogs;
        }

        public int Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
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

        public List<IDirectDepositData> DirectDeposits
        {
            get => _directDeposits;
            set => SetProperty(ref _directDeposits, value);
        }

        /// <summary>
        /// A null list gives false, because the lifted comparison null &gt; 0 is false. Being
        /// computed, it raises no change of its own.
        /// </summary>
        public bool HasDirectDeposits => DirectDeposits?.Count > 0;

        /// <summary>
        /// This list is cleared and refilled in place, and that same instance is passed to the
        /// details page.
        /// </summary>
        public List<IFormField> FormFields { get; } = new List<IFormField>();

        public string ContinueSetUpText => GetText("ClickSwitchDirectDepositContinueSetUpButton");

        /// <summary>
        /// Deposits are loaded before status, and the commands are refreshed only after both calls
        /// succeed. The finally block hides the loader even when a call throws.
        /// </summary>
        public override async void ViewAppearing()
        {
            base.ViewAppearing();
            
            try
            {
                _userDialogs.ShowLoading(GetText("ClickSwitchLoadingDirectDepositsMessage"));
                
                // Get Deposits
                var directDeposits = await _clickSwitchService.GetDeposits(Priority.UserInitiated);

                // When the response or its data is null, DirectDeposits keeps whatever value it
                // had before.
                if (directDeposits?.DirectDepositData != null)
                {
                    DirectDeposits = directDeposits.DirectDepositData.ToList();
                    // Needed because SetProperty only notifies DirectDeposits, not the computed
                    // HasDirectDeposits.
                    RaisePropertyChanged(nameof(HasDirectDeposits));
                }

                // Get Status
                var response = await _clickSwitchService.GetCustomerStatus(Priority.UserInitiated);

                // Any status other than Registered maps to 1, which sends GetStartedCommand down
                // its new-session branch.
                Status = response.DirectDepositStatus == DirectDepositStatus.Registered ? 2 : 1;

                GetStartedCommand.RaiseCanExecuteChanged();
                NewDirectDepositCommand.RaiseCanExecuteChanged();
                // Assigning through the property raises a change notification for bound views.
                // Until this line runs, ManageDirectDepositsCommand stays null.
                ResetManageDirectDepositsCommand();
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        }

        /// <summary>
        /// Expression-bodied, so each read builds a new command. Only Status 1 starts a new
        /// session; any other value, including 0 before loading finishes, resumes the saved
        /// session.
        /// </summary>
        public IMvxAsyncCommand GetStartedCommand => new MvxAsyncCommand(async () =>
        {
            try
            {
                _userDialogs.ShowLoading();
                
                // New Deposit
                if (Status == 1)
                {
                    LogCommand("directDeposit.beginFlow", null);
                    await StartNewDirectDepositSession();
                }

                // Continue Setup
                else
                {
                    var getDirectDepositSessionResponse = await _clickSwitchService.GetDirectDepositSession(Priority.UserInitiated);
                    // A null response leaves SessionInfo null, the switch below then matches no
                    // case, and nothing navigates.
                    SessionInfo = getDirectDepositSessionResponse?.DirectDepositData;
                
                    // Selected Depositor from Session
                    SelectedDepositor = SessionInfo?.Depositor;
                
                    // Log for continue
                    if (string.IsNullOrEmpty(SessionInfo?.Depositor?.Name))
                        LogCommand("directDeposit.continueSetup");
                    else
                        LogCommand("directDeposit.continueSetup", SessionInfo?.Depositor.Name);
                
                    // Continue Setup - jump to the pages that will need to be shown
                    switch (SessionInfo?.DirectDepositStepId)
                    {
                        // Search
                        case 0:
                            // Step 0 resumes at the depositor search with the saved session.
                            await NavigateFromHomePage();
                            break;
                    
                        // Verified Depositor
                        case 1:
                            // Steps 1 and 2 both rebuild the required form fields, so resuming
                            // reaches either the questions page or, when none remain, the account
                            // list.
                            await NavigateFromSearchDepositorPage();
                            break;
                    
                        // SSN
                        case 2:
                            await NavigateFromSearchDepositorPage();
                            break;
                    
                        // Account List
                        case 3:
                            // Steps 3 and 5 both reopen the account list.
                            await NavigateToAccountListPage();
                            break;
                    
                        // Success
                        case 4:
                            // Step 4 with exactly one deposit account skips ahead to the summary
                            // page; otherwise it falls back to the account list.
                            await NavigateFromAccountListPage();
                            break;
                    
                        // Deposit Summary
                        case 5:
                            await NavigateToAccountListPage();
                            break;
                    }
                }
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        });

        public IMvxAsyncCommand ManageDirectDepositsCommand
        {
            get => _manageDirectDepositsCommand;
            set => SetProperty(ref _manageDirectDepositsCommand, value);
        }

        private void ResetManageDirectDepositsCommand()
        {
            ManageDirectDepositsCommand = new MvxAsyncCommand(async () =>
            {
                // DirectDeposits is read when the command runs, so it may be null if loading
                // returned no data.
                await NavigationService.Navigate<ClickSwitchManageDirectDepositsViewModel, List<IDirectDepositData>>(DirectDeposits);
            });
        }

        /// <summary>
        /// Logs the setup event before requesting the session, and the finally block hides the
        /// loader even on failure.
        /// </summary>
        public IMvxAsyncCommand NewDirectDepositCommand => new MvxAsyncCommand(async () =>
        {
            try
            {
                _userDialogs.ShowLoading();
                
                LogCommand("directDeposit.setupNew");
                
                await StartNewDirectDepositSession();
            }
            finally
            {
                _userDialogs.HideLoading();
            }
        });

        private async Task NavigateFromHomePage()
        {
            await NavigationService.Navigate<ClickSwitchSearchDepositorViewModel, IDirectDepositData>(SessionInfo);
        }

        private async Task NavigateFromSearchDepositorPage()
        {
            // Populate Form Fields with required questions
            FormFields.Clear();
            
            // A null depositor, template or form leaves FormFields empty, which routes straight to
            // the account list.
            if (SelectedDepositor?.SwitchTemplate?.Form != null)
            {
                // A field is kept only when IsRequired is exactly true and its Type matches none
                // of the three excluded strings exactly. For example, a required "Email" field is
                // kept, while a required "PhoneNumber" field or an optional field is dropped.
                foreach (var formField in SelectedDepositor.SwitchTemplate.Form.FormFields)
                {
                    // is required is true AND NOT (Address, PhoneNumber, or SSN)
                    if (formField.IsRequired == true &&
                        formField.Type != "Address" &&
                        formField.Type != "PhoneNumber" &&
                        formField.Type != "PrimarySSN")
                    {
                        FormFields.Add(formField);
                    }
                }
            }

            // Show Questions
            if (FormFields.Count > 0)
            {
                // The tuple order must match the target's parameter type (IDepositor,
                // List<IFormField>, IDirectDepositData).
                await NavigationService.Navigate<ClickSwitchVerifiedDepositorDetailsViewModel, (IDepositor, List<IFormField>, IDirectDepositData)>((SelectedDepositor, FormFields, SessionInfo));
            }
            // Skip Questions
            else
            {
                await NavigationService.Navigate<ClickSwitchVerifiedDepositorAccountListViewModel, (IDepositor, IDirectDepositData)>((SelectedDepositor, SessionInfo));
            }
        }

        private async Task NavigateToAccountListPage()
        {
            await NavigationService.Navigate<ClickSwitchVerifiedDepositorAccountListViewModel, (IDepositor, IDirectDepositData)>((SelectedDepositor, SessionInfo));
        }

        /// <summary>
        /// A null SessionInfo makes the count comparison null, which is not equal to 1, so that
        /// case goes to the account list.
        /// </summary>
        private async Task NavigateFromAccountListPage()
        {
            // If user has just 1, skip to the deposit summary page
            if (SessionInfo?.DepositAccounts.Count() == 1)
            {
                var depositAccount = SessionInfo?.DepositAccounts.FirstOrDefault();

                // When any check fails, no navigation happens and the user stays on this page.
                if (depositAccount != null && SelectedDepositor.SwitchTemplate != null && SessionInfo != null)
                {
                    // Builds the account the summary page expects from the single deposit account;
                    // a null AccountId becomes Id 0.
                    var viewModel = new AccountModel()
                    {
                        Id = (long) (depositAccount.AccountId ?? 0),
                        AccountNumber = depositAccount.AccountNumber,
                        Name = depositAccount.AccountName
                    };

                    await NavigationService.Navigate<ClickSwitchVerifiedDepositorDepositSummaryViewModel, (IAccount, IDepositor, IDirectDepositData)>((viewModel, SelectedDepositor, SessionInfo));
                }
           }
            // Go to the select account list
           else
           {
               await NavigateToAccountListPage();
           }
        }

        /// <summary>
        /// Both commands call this after showing the loader, and their finally blocks hide it
        /// again.
        /// </summary>
        private async Task StartNewDirectDepositSession()
        {
            var addDirectDepositSessionResponse = await _clickSwitchService.AddDirectDepositSession(null, Priority.UserInitiated);
            
            SessionInfo = addDirectDepositSessionResponse?.DirectDepositData;
            // The loader is hidden before navigating or alerting, so the alert is not covered by
            // it. If AddDirectDepositSession throws, the callers' finally blocks hide the loader.
            _userDialogs.HideLoading();

            if (SessionInfo != null)
            {
                await NavigationService.Navigate<ClickSwitchSearchDepositorViewModel, IDirectDepositData>(SessionInfo);
            }
            else
            {
                // Prefers the response's own message and falls back to the shared generic error
                // text, including when the response itself is null.
                await _userDialogs.AlertAsync(addDirectDepositSessionResponse?.Message ?? GetText("Shared", "GenericAPIError"));
            }
        }
    }
}
