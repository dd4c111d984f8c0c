/*
 * Extension methods on IClickSwitchMixin run a direct-deposit switch flow. They fetch deposits and
 * customer status through IClickSwitchModel, show loading indicators through IDialogs, report
 * failures through ILogService, and choose the next view model to navigate to.
 * StartNewDirectDepositNavigate fills a static deposit list that ShouldProceedWithDeposit (reached
 * from CreateDepositAndNavigate) reads to warn before overwriting a deposit for the same target,
 * so that call has to come first for the warning to appear. NavigateToStep resumes an in-progress
 * deposit by mapping its saved step to a page, and methods that return deposits first normalize
 * their account split types. Two methods download or fetch PDF bytes, write them to temporary
 * storage and open them in a PDF viewer.
 */
using ValvaLor.Api.Enums.ClickSwitch;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Requests.ClickSwitch;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using ValvaLor.Core.Models;
using ValvaLor.Core.PresentationHints;
using ValvaLor.Core.ViewModels.Transactions;
using System.Linq;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Core.Helpers;
using System.Net.Http;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Api.Responses.ClickSwitch;
using System.IdentityModel.Tokens.Jwt;

namespace ValvaLor.Core.ModelLayer
{
    /// <summary>
    /// State lives in a static field, so it is shared by every IClickSwitchMixin implementer and
    /// across all calls, not held per instance.
    /// </summary>
    public static class ClickSwitchMixin
    {
        /// <summary>
        /// Source of the PDF that ViewCSTermsAndConditions downloads.
        /// </summary>
        private const string TERMS_AND_CONDITIONS_URL = "https://cdn.example/disclosures/clickswitch_tos.pdf";
        /// <summary>
        /// Stays null until StartNewDirectDepositNavigate copies the fetched deposits into it.
        /// ShouldProceedWithDeposit treats null as having no existing deposit, so it does not
        /// prompt.
        /// </summary>
        private static List<DirectDeposit> _directDeposits = null;

        public static void ResetStoredDirectDepositData(this IClickSwitchMixin instance)
        {
            // Empties the list but keeps the object. The null-conditional makes this a no-op
            // before anything has been cached.
            _directDeposits?.Clear();
        }

        /// <summary>
        /// Sets internal account types on the deposit under a loading indicator, then navigates to
        /// TViewModel with the same deposit. When the model reports failure, it returns without
        /// navigating.
        /// </summary>
        public static async Task PrepareAccountsAndNavigate< TViewModel >(
            this IClickSwitchMixin instance,
            IMvxNavigationService navigationService,
            DirectDeposit directDeposit,
            IDialogs dialogs,
            IClickSwitchModel clickSwitchModel
            ) where TViewModel : IMvxViewModel
        {
            // The using block disposes the indicator before navigation, and the early return
            // disposes it as well.
            using (dialogs.Loading())
            {
                var success = await clickSwitchModel.SetDepositAccountInternalTypes(directDeposit, "directDeposit.selectSplitType.setAccountTypes");
                if (!success)
                {
                    return;
                }
            }

            await navigationService.Navigate<TViewModel,DirectDeposit>(directDeposit);
        }

        /// <summary>
        /// Fetches all deposits and, if one is in progress with a depositor and switch id, asks the
        /// user on OverwriteDepositViewModel whether to cancel, continue that deposit or start a
        /// new one. Starting new caches the deposits and goes on to depositor search.
        /// </summary>
        public static async Task StartNewDirectDepositNavigate(
            this IClickSwitchMixin instance,
            IMvxNavigationService navigationService,
            IDialogs dialogs,
            IClickSwitchModel clickSwitchModel,
            ILogService logService,
            string captureId)
        {
            // The indicator is shown and hidden by hand rather than through a using block, because
            // it must come down part-way through, before the warning page opens.
            dialogs.ShowLoading();
            logService.LogCommand(instance, captureId, eventType: FunctionalLoggingEventType.started, textContent: "Completed");

            var allDeposits = await clickSwitchModel.GetDirectDeposits();
            // On a non-OK fetch, the method reports ClickSwitch_GetDepositsFail and stops, and
            // nothing is cached.
            if (allDeposits.StatusCode != HttpStatusCode.OK)
            {
                await logService.ShowError(instance, captureId, allDeposits, ErrorType.ClickSwitch_GetDepositsFail);
                return;
            }

            // Only the first in-progress deposit that has a depositor is considered.
            var inProgressDeposit = allDeposits?.Where(d => d.DirectDepositStatusId == DirectDepositStatus.InProgress && d.Depositor != null)?.FirstOrDefault();
            if (inProgressDeposit != null && inProgressDeposit.DirectDepositSwitchId != null)
            {
                // Hidden before the warning page opens. The navigation then awaits the
                // InProgressWarningActionType the user picks.
                dialogs.HideLoading();
                var actionType = await navigationService.Navigate<OverwriteDepositViewModel, DirectDeposit, InProgressWarningActionType>(inProgressDeposit);
                // Any result other than Cancel or ContinueExisting falls through to creating a new
                // deposit.
                if (actionType == InProgressWarningActionType.Cancel)
                {
                    return;
                }
                else if (actionType == InProgressWarningActionType.ContinueExisting)
                {
                    // NavigateToStep picks the page from the deposit's saved step.
                    await instance.NavigateToStep(navigationService, dialogs, inProgressDeposit);
                    return;
                }

            }

            // Copies the deposits into the shared cache so a later CreateDepositAndNavigate can
            // find an existing deposit for the chosen target.
            _directDeposits = new List<DirectDeposit>(allDeposits);

            await instance.CreateNewDirectDeposit(navigationService, clickSwitchModel, logService, captureId);

            dialogs.HideLoading();
        }

        /// <summary>
        /// Gets the customer status and, only when it succeeded, opens depositor search with the
        /// status's DirectDeposit. Both failure branches return without showing an error here.
        /// </summary>
        private static async Task CreateNewDirectDeposit(this IClickSwitchMixin instance, IMvxNavigationService navigationService, IClickSwitchModel clickSwitchModel, ILogService logService, string captureId)
        {
            logService.LogCommand(instance, captureId, eventType: FunctionalLoggingEventType.started, textContent: "Completed");
            var customerStatus = await clickSwitchModel.GetStatus();

            // Code -1 is checked before the HTTP status. A null status skips this branch, then
            // fails the OK check below, and returns too.
            if (customerStatus?.Code == -1) return;

            else if (customerStatus?.StatusCode != HttpStatusCode.OK) return;
            else
            {
                await navigationService.Navigate<SearchDepositorViewModel, DirectDeposit>(customerStatus.DirectDeposit);

            }

        }

        /// <summary>
        /// Searches the cached deposits for one that is Canceled or AccountsSelected and has the
        /// same TargetId. If that deposit has a switch id, it asks on
        /// OverwriteExistingDepositViewModel and returns false only when the user cancels. With no
        /// cache, no match, or a match without a switch id, it returns true without asking.
        /// </summary>
        private static async Task<bool> ShouldProceedWithDeposit(IMvxNavigationService navigationService, TargetItem targetItem)
        {
            var shouldContinue = true;
            var existingDeposit = _directDeposits?.Where(d =>
                (d.DirectDepositStatusId == DirectDepositStatus.Canceled
                || d.DirectDepositStatusId == DirectDepositStatus.AccountsSelected) && (d?.Depositor?.Item?.TargetId == targetItem.TargetId))?.FirstOrDefault();
            if (existingDeposit != null && existingDeposit.DirectDepositSwitchId != null)
            {
                var actionType = await navigationService.Navigate<OverwriteExistingDepositViewModel, InProgressWarningActionType>();

                if (actionType == InProgressWarningActionType.Cancel)
                {
                    shouldContinue = false;
                }
            }

            return shouldContinue;
        }

        /// <summary>
        /// Creates a deposit for the chosen target, then checks four routes in order: the
        /// NotPerksEligibleViewModel page, the online-only page, required-fields entry, and account
        /// selection.
        /// </summary>
        public static async Task CreateDepositAndNavigate(
            this IClickSwitchMixin instance,
            IMvxNavigationService navigationService,
            IClickSwitchModel clickSwitchModel,
            IDialogs dialogs,
            ILogService logService,
            string captureId,
            TargetItem targetItem,
            string ENRContent,
            IPerksModel perksModel)
        {
            // Without a target id no request can be built, so the method does nothing.
            if (targetItem.TargetId == null) return;

            // Runs before the loading indicator appears, so the overwrite prompt is not shown
            // under it.
            if (!await ShouldProceedWithDeposit(navigationService, targetItem)) { return; }

            using (dialogs.Loading())
            {
                // The nullable TargetId is unwrapped and cast to long for the request.
                var createDepositRequest = new CreateDepositRequest
                {
                    TargetId = (long)(targetItem.TargetId.Value),
                };

                var directDepositResponse = await clickSwitchModel.CreateDirectDeposit(createDepositRequest);

                if (directDepositResponse.StatusCode == HttpStatusCode.OK)
                {
                    // ENRContent goes into the deposit built from the response.
                    var deposit = new DirectDeposit(directDepositResponse, ENRContent);
                    // The perks check comes first, so a true result takes precedence over the
                    // online-only and required-fields cases.
                    if (await IsPerksEligibility(deposit, perksModel))
                        await navigationService.Navigate<NotPerksEligibleViewModel>();
                    else if (deposit.IsWebDepositorOnly)
                    {
                        await navigationService.Navigate<OnlineOnlyDepositorViewModel, DirectDeposit>(deposit);
                    }
                    else if (deposit.RequiredFields.Count() > 0)
                    {
                        await navigationService.Navigate<FieldsEntryViewModel, DirectDeposit>(deposit);
                    }
                    else
                    {
                        await navigationService.Navigate<SelectAccountsViewModel, DirectDeposit>(deposit);
                    }
                }
                else
                {
                    // A non-OK response is reported with ClickSwitch_CreateDepositorFromTarget,
                    // and no navigation happens.
                    await logService.ShowError(instance, captureId, directDepositResponse, ErrorType.ClickSwitch_CreateDepositorFromTarget);
                }
            }
        }

        /// <summary>
        /// Loads the perks model on first use, then returns true only when IsEligible equals true
        /// and the deposit's DirectDepositIsEnr is set.
        /// </summary>
        private static async Task<bool> IsPerksEligibility(DirectDeposit directDeposit, IPerksModel perksModel)
        {
            if (!perksModel.IsPerksLoaded)
                await perksModel.LoadPerksModel();

            return perksModel.IsEligible == true && directDeposit.DirectDepositIsEnr;
        }


        /// <summary>
        /// Derives each account's DepositSplitType from the server SplitType values. With two or
        /// more accounts, all of them become "currency" if any SplitType is currency
        /// (case-insensitive), otherwise "percentage". A single account becomes "remainder". The
        /// same object is changed and returned, and null or empty account lists are returned
        /// untouched.
        /// </summary>
        private static DirectDeposit AddDepositTypeToDepositAccounts(DirectDeposit deposit)
        {
            var hundred = 100;
            if (deposit.DepositAccounts != null && deposit.DepositAccounts.Count() > 0)
            {
                // ToLower makes "Currency" and "CURRENCY" match, and a null SplitType never
                // matches.
                bool isCurrencyType = deposit.DepositAccounts.Any(x => x.SplitType?.ToLower() == "currency" ? true : false);
                foreach (var item in deposit.DepositAccounts)
                {
                    if (isCurrencyType && deposit.DepositAccounts.Count() >= 2)
                        item.DepositSplitType = "currency";
                    else if (!isCurrencyType && deposit.DepositAccounts.Count() >= 2)
                        item.DepositSplitType = "percentage";
                    else
                        item.DepositSplitType = "remainder";
                }

                if (!isCurrencyType)
                {
                    // Only the percentage case fills in a remainder. The account whose SplitType
                    // is remainder receives whatever brings the total up to 100.
                    var remainderItem = deposit.DepositAccounts.FirstOrDefault(x => x.SplitType?.ToLower() == "remainder");
                    // LINQ Sum over nullable values skips nulls. For example, with 30, 20 and a
                    // null remainder account, the sum is 50 and the remainder account is set to
                    // 50.
                    var sum = deposit.DepositAccounts.Sum(x => x.SplitAmount);
                    // When no account is marked remainder, or the amounts already reach 100,
                    // nothing is changed.
                    if (remainderItem != null && sum < hundred)
                    {
                        var remainder = hundred - sum;
                        remainderItem.SplitAmount = remainder;
                    }
                }
                // Sorting on !HasValue puts accounts with an amount (false) ahead of those without
                // (true), and ThenBy sorts ascending. For example, 50, null, 20 becomes 20, 50,
                // null.
                deposit.DepositAccounts = deposit.DepositAccounts.OrderBy(a => !a.SplitAmount.HasValue).ThenBy(a => a.SplitAmount).ToList();
            }

            return deposit;
        }
        /// <summary>
        /// Returns the deposits that have a depositor, each normalized by
        /// AddDepositTypeToDepositAccounts, or an empty list when there are none. It returns null
        /// after showing an error when the fetch fails, and callers read null as "error already
        /// shown".
        /// </summary>
        public static async Task<List<DirectDeposit>> GetManageableDirectDeposits(this IClickSwitchMixin instance, ILogService logService, IClickSwitchModel clickSwitchModel, string captureId)
        {
            var results = new List<DirectDeposit>();
            var allDeposits = await clickSwitchModel.GetDirectDeposits();
            if (allDeposits.StatusCode != HttpStatusCode.OK)
            {
                await logService.ShowError(instance, captureId, allDeposits, ErrorType.ClickSwitch_GetDepositsFail);
                return null;
            }

            if (allDeposits != null && allDeposits?.Count() > 0)
                results?.AddRange(allDeposits.Where(d => d?.Depositor != null));

            // Replaces each entry in place with the object the helper returns.
            for (var i = 0; i < results.Count; i++)
            {
                var deposit = AddDepositTypeToDepositAccounts(results[i]);
                results[i] = deposit;
            }

            return results;
        }

        /// <summary>
        /// Sends the deposit to UpdateSwitch and returns a new, normalized DirectDeposit built from
        /// the response. It returns null after showing an error when the update fails or when the
        /// deposit has no switch id.
        /// </summary>
        public static async Task<DirectDeposit> SaveSwitchProgress(
            this IClickSwitchMixin instance,
            IDialogs dialogs,
            IClickSwitchModel clickSwitchModel,
            ILogService logService,
            DirectDeposit directDeposit,
            string captureId)
        {
            using (dialogs.Loading())
            {
                if (directDeposit.DirectDepositSwitchId != null)
                {
                    var directDepositResponse = await clickSwitchModel.UpdateSwitch(directDeposit.DirectDepositSwitchId.Value, directDeposit);
                    if (directDepositResponse.StatusCode != HttpStatusCode.OK)
                    {
                        await logService.ShowError(instance, captureId, directDepositResponse, ErrorType.ClickSwitch_FailedUpdateSwitch);
                        return null;
                    }
                    var deposit = new DirectDeposit(directDepositResponse);
                    return AddDepositTypeToDepositAccounts(deposit);
                }
                // Reached only when there is no switch id. No request is made, so no response is
                // attached to the error.
                await logService.ShowError(instance, captureId, "", ErrorType.ClickSwitch_NoSwitchToUpdate);
                return null;
            }
        }

        /// <summary>
        /// Saves the switch when it has an id, reloads the manageable deposits, opens
        /// KickoffDepositViewModel with them and then applies KeepTopViewModelHint.
        /// </summary>
        public static async Task SaveForLater(this IClickSwitchMixin instance,
            IMvxNavigationService navigationService,
            IDialogs dialogs,
            IClickSwitchModel clickSwitchModel,
            ILogService logService,
            DirectDeposit directDeposit,
            string captureId)
        {
            using (dialogs.Loading())
            {
                logService.LogCommand(instance, captureId, eventType: FunctionalLoggingEventType.clicked, textContent: "Completed");

                if (directDeposit.DirectDepositSwitchId != null)
                {
                    // Unlike SaveSwitchProgress, this does not inspect the response, so the reload
                    // runs whatever the update returned.
                    await clickSwitchModel.UpdateSwitch(directDeposit.DirectDepositSwitchId.Value, directDeposit);
                }

                var deposits = await GetManageableDirectDeposits(instance, logService, clickSwitchModel, captureId);
                // Null means GetManageableDirectDeposits has already shown an error, so no
                // navigation happens.
                if (deposits == null) return;

                await navigationService.Navigate<KickoffDepositViewModel, List<DirectDeposit>>(deposits);

                await navigationService.ChangePresentation(new KeepTopViewModelHint());
            }
        }

        /// <summary>
        /// Opens KickoffDepositViewModel without passing it any deposits.
        /// </summary>
        public static async Task DirectDepositQuickNavigate(
            this IClickSwitchMixin instance,
            IMvxNavigationService navigationService,
            IDialogs dialogs,
            IClickSwitchModel clickSwitchModel,
            ILogService logService,
            string captureId = "")
        {
            await navigationService.Navigate<KickoffDepositViewModel>();

        }

        /// <summary>
        /// Checks the customer status first and shows a different error for Code -1 than for a
        /// non-OK status. It then returns the manageable deposits, and returns null in each failure
        /// case.
        /// </summary>
        public static async Task<List<DirectDeposit>> LoadDirectDepositData(
            this IClickSwitchMixin instance,
            IDialogs dialogs,
            IClickSwitchModel clickSwitchModel,
            ILogService logService,
            string captureId)
        {
            var customerStatus = await clickSwitchModel.GetStatus();

            // A null status skips this branch; its StatusCode reads as null and lands in the next
            // one.
            if (customerStatus?.Code == -1)
            {
                await logService.ShowError(instance, captureId, customerStatus, ErrorType.ClickSwitch_StatusUnexpectedError);
                return null;
            }
            else if (customerStatus?.StatusCode != HttpStatusCode.OK)
            {
                await logService.ShowError(instance, captureId, customerStatus, ErrorType.ClickSwitch_StatusRequestFailed);
                return null;
            }

            var deposits = await GetManageableDirectDeposits(instance, logService, clickSwitchModel, captureId);
            //if allDeposits in manageable deposits is null, logservice showed an error
            if (deposits == null) return null;
            return deposits;
        }

        /// <summary>
        /// Downloads the terms PDF under a loading indicator, writes it to temporary storage and
        /// opens it in PDFViewModel.
        /// </summary>
        public static async Task ViewCSTermsAndConditions(this IClickSwitchMixin instance,
            IMvxNavigationService navigationService,
            IFileStorage fileStorage,
            IDialogs dialogs)
        {
            dialogs.ShowLoading();
            string filenameAndPath;
            using (var myClient = new System.Net.WebClient())
            {
                var bytes = await myClient.DownloadDataTaskAsync(new Uri(TERMS_AND_CONDITIONS_URL));

                // The name embeds the current local time in ddMMyyyyhhmmss form, so views at
                // different seconds write separate files.
                var filename = string.Format("TermsAndConditions{0:ddMMyyyyhhmmss}.pdf", DateTime.Now);
                var options = new StorageOptions { DirectoryType = DirectoryType.Temporary };
                // WriteAsBytes returns the stored path, which becomes the viewer's Uri.
                filenameAndPath = fileStorage.WriteAsBytes(filename, bytes, options);
            }
            dialogs.HideLoading();
            await navigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView { Uri = filenameAndPath, Title = "View terms and conditions" });
        }

        /// <summary>
        /// Fetches the printable form for the deposit's switch and document ids, saves it to
        /// temporary storage, opens it, and then passes ReviewDepositViewModel to
        /// RemovePreviousPage. Without a document id it does nothing, and when the response has no
        /// data it shows an error without navigating.
        /// </summary>
        public static async Task PrintDepositFormPdf(this IClickSwitchMixin instance,
            IMvxNavigationService navigationService,
            IClickSwitchModel clickSwitchModel,
            IDialogs userDialogs,
            IFileStorage fileStorage,
            ILogService logService,
            DirectDeposit directDeposit,
            string captureId)
        {
            if (!directDeposit.DirectDepositDocumentId.HasValue) return;

            var filenameAndPath = string.Empty;
            using (userDialogs.Loading())
            {
                // The casts unwrap the nullable ids.
                var response = await clickSwitchModel.Print((long)directDeposit.DirectDepositSwitchId, (long)directDeposit.DirectDepositDocumentId);
                if (response.Data == null)
                {
                    await logService.ShowError(instance, captureId, response, ErrorType.ClickSwitch_PrintDepositForm);
                    return;
                }

                var options = new StorageOptions { DirectoryType = DirectoryType.Temporary };

                // Same timestamped naming as the terms PDF, so each print writes its own file.
                var filename = string.Format("PrintDirectDeposit{0:ddMMyyyyhhmmss}.pdf", DateTime.Now);
                filenameAndPath = fileStorage.WriteAsBytes(filename, response?.Data, options);
            }

            await navigationService.Navigate<PDFViewModel, PDFFileView>(new PDFFileView { Uri = filenameAndPath, Title = "View deposit form" });
            navigationService.RemovePreviousPage(typeof(ReviewDepositViewModel));

        }

        /// <summary>
        /// In-progress deposits go to the page that matches their DirectDepositStepId. Any other
        /// status opens ViewDetailsSummaryViewModel.
        /// </summary>
        public static async Task NavigateToStep(this IClickSwitchMixin instance, IMvxNavigationService navigationService, IDialogs userDialogs, DirectDeposit directDeposit)
        {
            if (directDeposit.DirectDepositStatusId == DirectDepositStatus.InProgress)
            {

                try
                {
                    userDialogs.ShowLoading();
                    // SelectSplitType and AccountListSelectionRefresh both lead to account
                    // selection. Unknown step values fall to default and navigate nowhere, but the
                    // finally block still runs.
                    switch (directDeposit?.DirectDepositStepId)
                    {
                        case DirectDepositStep.None:
                            await NavigateFromHomePage(navigationService, directDeposit);
                            break;

                        case DirectDepositStep.ValidatingInfo:
                            await NavigateFromSearchDepositorPage(navigationService, directDeposit);
                            break;

                        case DirectDepositStep.DepositorAccessPending:
                            await NavigateToCreateDepositor(navigationService, directDeposit);
                            break;

                        case DirectDepositStep.SelectSplitType:
                            await NavigateToAccountListPage(navigationService, directDeposit);
                            break;

                        case DirectDepositStep.AccountsSelected:
                            await NavigateFromAccountListPage(navigationService, directDeposit);
                            break;

                        case DirectDepositStep.AccountListSelectionRefresh:
                            await NavigateToAccountListPage(navigationService, directDeposit);
                            break;

                        case DirectDepositStep.Ready:
                            await NavigateToReviewDeposit(navigationService, directDeposit);
                            break;

                        default:
                            break;
                    }
                }
                finally
                {
                    // The finally block runs even when navigation throws, so the indicator is
                    // always hidden and OverwriteDepositViewModel is always passed to
                    // RemovePreviousPage.
                    navigationService.RemovePreviousPage(typeof(OverwriteDepositViewModel));
                    userDialogs.HideLoading();
                }
            }
            else
            {
                await navigationService.Navigate<ViewDetailsSummaryViewModel, DirectDeposit>(directDeposit);
            }
        }

        private static async Task NavigateFromHomePage(IMvxNavigationService navigationService, DirectDeposit directDeposit)
        {
            await navigationService.Navigate<SearchDepositorViewModel, DirectDeposit>(directDeposit);
        }

        private static async Task NavigateToCreateDepositor(IMvxNavigationService navigationService, DirectDeposit directDeposit)
        {
            // AddDepositorViewModel takes a tuple, with an empty string in the first slot next to
            // the deposit.
            await navigationService.Navigate<AddDepositorViewModel, (string, DirectDeposit)>((string.Empty, directDeposit));
        }

        private static async Task NavigateFromSearchDepositorPage(IMvxNavigationService navigationService, DirectDeposit directDeposit)
        {
            // Same rule as in CreateDepositAndNavigate: any required field sends the user to field
            // entry first.
            if (directDeposit.RequiredFields.Count() > 0)
            {
                await navigationService.Navigate<FieldsEntryViewModel, DirectDeposit>(directDeposit);
            }
            else
            {
                await navigationService.Navigate<SelectAccountsViewModel, DirectDeposit>(directDeposit);
            }
        }

        private static async Task NavigateFromAccountListPage(IMvxNavigationService navigationService, DirectDeposit directDeposit)
        {
            // Exactly one account leads to review, and only when that account is non-null and the
            // depositor item has a non-null Ux; otherwise nothing is opened. Null, zero or several
            // accounts make the count check fail and go to account selection.
            if (directDeposit?.DepositAccounts?.Count() == 1)
            {
                var selectDepositAccount = directDeposit.DepositAccounts?.FirstOrDefault();

                if (selectDepositAccount != null &&
                   directDeposit.Depositor.Item.Ux != null &&
                   directDeposit != null)
                {
                    await navigationService.Navigate<ReviewDepositViewModel, DirectDeposit>(directDeposit);
                }

            }
            else
            {
                await NavigateToAccountListPage(navigationService, directDeposit);
            }
        }

        private static async Task NavigateToAccountListPage(IMvxNavigationService navigationService, DirectDeposit directDeposit)
        {
            await navigationService.Navigate<SelectAccountsViewModel, DirectDeposit>(directDeposit);
        }

        private static async Task NavigateToReviewDeposit(IMvxNavigationService navigationService, DirectDeposit directDeposit)
        {
            // Review opens only when the depositor state's actions include Submit or Print;
            // otherwise the method returns without navigating.
            if (directDeposit.Depositor.Item.State.Actions.Contains("Submit") || directDeposit.Depositor.Item.State.Actions.Contains("Print"))
            {
                await navigationService.Navigate<ReviewDepositViewModel, DirectDeposit>(directDeposit);
            }
        }
    }
}
