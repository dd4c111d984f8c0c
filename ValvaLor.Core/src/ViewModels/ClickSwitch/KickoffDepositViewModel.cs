/*
 * Drives the direct-deposit landing screen: it features one switch and lists the rest. Prepare
 * only logs a page-load event with the count of the deposits it is passed and whether any is in
 * progress. Each time the view appears, the stored data is cleared and the deposits are reloaded
 * through ClickSwitchMixin. SetUi then builds every bound property from that list: it picks the
 * featured switch, lists the rest, and sets the split flags and the expand text. Commands log a
 * click event before navigating. CancelCommand reloads the list and runs SetUi again after a
 * confirmed delete, so SetUi must be able to rebuild the whole screen state from any fresh list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Helpers;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class KickoffDepositViewModel :
        BaseViewModel<List<DirectDeposit>>, IClickSwitchMixin
    {
        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly IApptentiveService _apptentiveService;
        private readonly IDialogs _dialogs;

        public KickoffDepositViewModel(
           IClickSwitchModel clickSwitchModel,
           IApptentiveService apptentiveService,
           ValvaLor.Core.Helpers.IDialogs dialogs
       ) : base()
        {
            _clickSwitchModel = clickSwitchModel;
            _apptentiveService = apptentiveService;
            _dialogs = dialogs;
        }

        protected override string CaptureId => string.Empty;

        public string Description1 => GetCallerMemberText();
        public string SeeDetails => GetCallerMemberText();

        /// <summary>
        /// The list is not kept here, because ViewAppearing loads the deposits again. For example,
        /// three deposits, one of them InProgress, log switchCount 3 together with an in-progress
        /// flag; the doubled braces produce literal JSON braces in the interpolated string.
        /// </summary>
        public override void Prepare(List<DirectDeposit> parameter)
        {
            var count = parameter.Count();
            var switchInProgress = parameter.Any(x => x.DirectDepositStatusId == DirectDepositStatus.InProgress);
            LogCommand(
                "directDeposit.pageLoaded",
                $"{{\"switchCount\": {count}, \"switchInProgress\": {switchInProgress}}}",
               FunctionalLoggingEventType.loaded
               );
        }

        bool _isInfoPaneExpanded;
        public bool IsInfoPaneExpanded
        {
            get => _isInfoPaneExpanded;
            set => SetProperty(ref _isInfoPaneExpanded, value);
        }

        /// <summary>
        /// Only ExpandCollapseInfoCommand flips this after load; IsInfoPaneExpanded stays as SetUi
        /// left it.
        /// </summary>
        bool _shouldInfoPaneChevronRotate;
        public bool ShouldInfoPaneChevronRotate
        {
            get => _shouldInfoPaneChevronRotate;
            set => SetProperty(ref _shouldInfoPaneChevronRotate, value);
        }

        /// <summary>
        /// The switch chosen by SetUi; ContinueSetupCommand resumes it and CancelCommand deletes
        /// it.
        /// </summary>
        DirectDeposit _mostRecentSwitch;
        public DirectDeposit MostRecentSwitch
        {
            get => _mostRecentSwitch;
            set => SetProperty(ref _mostRecentSwitch, value);
        }

        bool _isMostRecentSplit;
        public bool IsMostRecentSplit
        {
            get => _isMostRecentSplit;
            set => SetProperty(ref _isMostRecentSplit, value);
        }

        bool _isMostRecentSplitByAmount;
        public bool IsMostRecentSplitByAmount
        {
            get => _isMostRecentSplitByAmount;
            set => SetProperty(ref _isMostRecentSplitByAmount, value);
        }

        /// <summary>
        /// Holds every loaded switch except MostRecentSwitch, newest submission first.
        /// </summary>
        MvxObservableCollection<DirectDeposit> _directDeposits;
        public MvxObservableCollection<DirectDeposit> DirectDeposits
        {
            get => _directDeposits;
            set => SetProperty(ref _directDeposits, value);
        }

        bool _hasDirectDeposits;
        public bool HasDirectDeposits
        {
            get => _hasDirectDeposits;
            set => SetProperty(ref _hasDirectDeposits, value);
        }

        /// <summary>
        /// Counts all loaded deposits, including the featured one.
        /// </summary>
        bool _hasMoreThanOneDirectDeposit;
        public bool HasMoreThanOneDirectDeposit
        {
            get => _hasMoreThanOneDirectDeposit;
            set => SetProperty(ref _hasMoreThanOneDirectDeposit, value);
        }

        /// <summary>
        /// Assigned from outside through the public setter; CancelCommand runs it after a refresh
        /// so the view can re-measure the changed list.
        /// </summary>
        public ICommand ForceUpdateSizeCommand { get; set; }
        string _expandDepositsText;
        public string ExpandDepositsText
        {
            get => _expandDepositsText;
            set => SetProperty(ref _expandDepositsText, value);
        }

        /// <summary>
        /// Kept across reloads, so SetUi reads it to choose the matching button text.
        /// </summary>
        bool _isDirectDepositsExpanded;
        public bool IsDirectDepositsExpanded
        {
            get => _isDirectDepositsExpanded;
            set => SetProperty(ref _isDirectDepositsExpanded, value);
        }



        public List<ValvaLor.Api.Models.ClickSwitch.Field> FormFields { get; } = new List<ValvaLor.Api.Models.ClickSwitch.Field>();
        public bool RequiresReload { get; set; } = false;
        /// <summary>
        /// Rebuilds all list-driven state from a fresh deposit list; both ViewAppearing and
        /// CancelCommand call it after loading.
        /// </summary>
        private void SetUi(List<DirectDeposit> deposits)
        {
            IsInfoPaneExpanded = true;
            ShouldInfoPaneChevronRotate = true;

            HasDirectDeposits = deposits.Any();

            // This is a deferred query, so each Any, FirstOrDefault and Where below sorts the
            // deposits again.
            var sorted = deposits.OrderByDescending(x => x.DirectDepositSubmissionDate);

            // An in-progress switch wins even when it is older. With A (submitted later, not in
            // progress) and B (in progress), B is featured.
            if (sorted.Any(x => x.DirectDepositStatusId == DirectDepositStatus.InProgress))
            {
                var inProgressSwitch = sorted.FirstOrDefault(x => x.DirectDepositStatusId == DirectDepositStatus.InProgress);
                if (inProgressSwitch != null)
                {
                    MostRecentSwitch = inProgressSwitch;
                }
            }
            else
            {
                // With nothing in progress, the newest submission by date is featured.
                var firstSwitch = sorted.FirstOrDefault();
                if (firstSwitch != null)
                {
                    MostRecentSwitch = firstSwitch;
                }
            }


            // Filters by id rather than by reference. With A, B and C sorted newest first and B
            // featured, the list becomes A, C.
            var orderedWithSingleMovedToTopOfList =
                sorted
                    .Where(x =>
                        x.DirectDepositSwitchId != MostRecentSwitch.DirectDepositSwitchId
                    )
                .ToList();

            HasMoreThanOneDirectDeposit = deposits.Count() > 1;
            DirectDeposits = new MvxObservableCollection<DirectDeposit>(orderedWithSingleMovedToTopOfList);

            // A null switch or account list makes the lifted comparison false; two or more
            // accounts mark the switch as split.
            IsMostRecentSplit = MostRecentSwitch?.DepositAccounts?.Count() > 1;

            if (IsMostRecentSplit)
            {
                // Case-insensitive match on "currency"; comparing to true turns a null result into
                // false.
                IsMostRecentSplitByAmount = MostRecentSwitch?.DepositAccounts?.Any(o => o.SplitType?.ToLower() == "currency") == true;
            }

            // The expand text is only set when at least one deposit exists.
            if (HasDirectDeposits)
            {
                if (IsDirectDepositsExpanded)
                {
                    ExpandDepositsText = GetText("HidePreviousSwitches");
                }
                else
                {
                    ExpandDepositsText = GetText("ShowPreviousSwitches");
                }
            }
        }


        /// <summary>
        /// The data is reset before loading so stale deposits are not shown. If the load returns
        /// null, the previous UI state stays, but base.ViewAppearing and StopSkeletonLoading still
        /// run.
        /// </summary>
        public async override void ViewAppearing()
        {
            StartSkeletonLoading();
            ClickSwitchMixin.ResetStoredDirectDepositData(this);
            var deposits = await ClickSwitchMixin.LoadDirectDepositData(this, _dialogs, _clickSwitchModel, _logService, CaptureId);
            if (deposits != null)
            {
                SetUi(deposits);
            }
            base.ViewAppearing();
            StopSkeletonLoading();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            // The engage event fires after the base handling on every disappearance, not only on
            // back navigation.
            _apptentiveService.Engage("early_direct_deposit_info_modal_back");
        }

        /// <summary>
        /// Each read builds a new command; the exit is logged before delegating to the base back
        /// command.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
           {
               LogCommand("directDeposit.exit", eventType: FunctionalLoggingEventType.clicked);
               await base.BackCommand.ExecuteAsync();
           });

        /// <summary>
        /// Opens the summary for whichever deposit the view passes as the command parameter.
        /// </summary>
        public IMvxAsyncCommand<DirectDeposit> ViewDetailsCommand =>
            new MvxAsyncCommand<DirectDeposit>(async deposit =>
           {
               LogCommand("directDeposit.submittedSwitch.viewFormDetails", eventType: FunctionalLoggingEventType.clicked);
               await NavigationService
                       .Navigate<ViewDetailsSummaryViewModel, DirectDeposit>(deposit);
           });

        /// <summary>
        /// Hands navigation to ClickSwitchMixin, passing the event name to use for the continue
        /// step.
        /// </summary>
        public IMvxAsyncCommand StartNewCommand => new MvxAsyncCommand(async () =>
           {
               LogCommand("directDeposit.inAppSetup", eventType: FunctionalLoggingEventType.clicked);
               await ClickSwitchMixin.StartNewDirectDepositNavigate(this, NavigationService, _dialogs, _clickSwitchModel, _logService, $"directDeposit.setupNew.continue");
           });

        public IMvxAsyncCommand OtherOptionsCommand => new MvxAsyncCommand(async () =>
         {
             LogCommand("directDeposit.externalSetup", eventType: FunctionalLoggingEventType.clicked);
             await NavigationService
                     .Navigate<OtherSetupOptionsViewModel>();
         });

        /// <summary>
        /// Toggles only the chevron flag; the pane's expanded state is not changed here.
        /// </summary>
        public IMvxCommand ExpandCollapseInfoCommand => new MvxCommand(() =>
        {
            ShouldInfoPaneChevronRotate = !ShouldInfoPaneChevronRotate;
        });

        /// <summary>
        /// Flips the state first, then sets the text for the new state, using the same text pair
        /// SetUi uses.
        /// </summary>
        public IMvxCommand ExpandCollapseDirectDepositsCommand => new MvxCommand(() =>
        {
            LogCommand("directDeposit.showAllSwitches", eventType: FunctionalLoggingEventType.clicked);
            IsDirectDepositsExpanded = !IsDirectDepositsExpanded;

            if (IsDirectDepositsExpanded)
            {
                ExpandDepositsText = GetText("HidePreviousSwitches");
            }
            else
            {
                ExpandDepositsText = GetText("ShowPreviousSwitches");

            }
        });

        public IMvxAsyncCommand HelpCommand => new MvxAsyncCommand(async () =>
         {
             LogCommand("directDeposit.showHelp", eventType: FunctionalLoggingEventType.clicked);
             await NavigationService
                     .Navigate<HelpfulTipsViewModel>();
         });

        /// <summary>
        /// Resumes the featured switch at its stored step through ClickSwitchMixin.
        /// </summary>
        public IMvxAsyncCommand ContinueSetupCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.inProgressSwitch.continue", eventType: FunctionalLoggingEventType.clicked);
            await ClickSwitchMixin.NavigateToStep(this, NavigationService, _dialogs, MostRecentSwitch);
        });

        /// <summary>
        /// Deleting requires a switch id. The delete screen returns false when not confirmed, and
        /// then nothing reloads. On success the list is fetched again and redrawn, and the loading
        /// dialog is hidden on both the failed and the successful fetch.
        /// </summary>
        public IMvxAsyncCommand CancelCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.inProgressSwitch.delete", eventType: FunctionalLoggingEventType.clicked);
            if (MostRecentSwitch.DirectDepositSwitchId != null)
            {
                var cancelStatus = await NavigationService.Navigate<DeleteInProgressSwitchViewModel, long, bool>(MostRecentSwitch.DirectDepositSwitchId.Value);
                if (!cancelStatus)
                {
                    return;
                }
                _dialogs.ShowLoading();
                var deposits = await ClickSwitchMixin.GetManageableDirectDeposits(this, _logService, _clickSwitchModel, string.Empty);
                if (deposits == null) { _dialogs.HideLoading(); return; }
                SetUi(deposits);
                ForceUpdateSizeCommand?.Execute(null);
                _dialogs.HideLoading();
            }

        });
    }
}
