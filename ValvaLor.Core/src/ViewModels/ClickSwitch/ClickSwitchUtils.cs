/*
 * Holds static helpers for the direct-deposit switch flow: routing a chosen depositor to the next
 * page, producing PDFs for viewing, and trimming the navigation stack.
 * ProceedWithNewOrSelectedDepositor sends online-only depositors to a portal page; otherwise it
 * stores the depositor in the session, persists it, and fills a shared form-field container that
 * decides the next page. The three PDF methods share one pattern: show loading, get the bytes,
 * write a temporary file, hide loading, and open the PDF viewer with the returned path. On
 * failure, each hides loading and rethrows.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using Acr.UserDialogs;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.Services;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Core.ViewModels.Transactions;
using ValvaLor.Core.Views.Dashboard;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using MvvmCross.Navigation;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
	public static class ClickSwitchUtils
	{
		public const int VERIFIED_EXTERNAL_ACCOUNT = 22;

		public const string ONE_TIME_ACCOUNT_USE = "1";
		public const string ONGOING_ACCOUNT_USE = "2";

		/// <summary>
		/// The container's FormFields list is cleared and refilled here, and that same list is
		/// passed to the details page, so the caller's container ends up holding only this
		/// depositor's fields.
		/// </summary>
		public static async Task ProceedWithNewOrSelectedDepositor(
			IMvxNavigationService navigationService,
            IContainFormFields formFieldsContainer,
            ClickSwitchUpdateSessionManager sessionManager,
			IDirectDepositData sessionInfo,
            IDepositor depositor,
            Action pageRemovalAction = null)
		{
			// This returns before the session is touched, so the session keeps whatever depositor
			// and step it had before.
			if (depositor?.SwitchTemplate?.Type == DepositorSwitchType.OnlineOnly.GetDescription())
			{
				await navigationService.Navigate<ClickSwitchLinkToPortalViewModel, IDepositor>(depositor);
				return;
			}

            // Set depositor and stepId for external routing
			sessionInfo.Depositor = depositor;
			sessionInfo.DirectDepositStepId = 1;
			// The session is persisted before any navigation, so the next page reads the updated
			// depositor.
			await sessionManager.UpdateSession(sessionInfo);

			formFieldsContainer.FormFields.Clear();
			if (depositor?.SwitchTemplate?.Form != null)
			{
				foreach (var formField in depositor.SwitchTemplate.Form.FormFields)
				{
					// IsRequired == true treats a null flag as not required, and phone number and
					// primary SSN fields are left out. For example, required Name, required
					// PhoneNumber and optional Email leave only Name, which leads to the details
					// page.
					if (formField.IsRequired == true
						&& formField.Type.IsNotSameAs("PhoneNumber")
						&& formField.Type.IsNotSameAs("PrimarySSN"))
					{
						formFieldsContainer.FormFields.Add(formField);
					}
				}
			}

			// This runs after the session update but before the next page is pushed, letting the
			// caller drop a page from the stack first.
			pageRemovalAction?.Invoke();

			// An empty list, including when the depositor has no template or form, goes to the
			// account list instead.
			if (formFieldsContainer.FormFields.Any())
            {
                // Go to details page to fill in custom disbursement company ACH fields for a given depositor of the account list page
				await navigationService.Navigate<
					ClickSwitchVerifiedDepositorDetailsViewModel,
					(IDepositor, System.Collections.Generic.List<IFormField>, IDirectDepositData)>(
						(depositor, formFieldsContainer.FormFields, sessionInfo));
			}
			else
            {
                // Go to account list for a given depositor
				await navigationService.Navigate<
					ClickSwitchVerifiedDepositorAccountListViewModel,
					(IDepositor, IDirectDepositData)>(
						(depositor, sessionInfo));
			}
		}

        /// <summary>
        /// Only account types 4 and 5 count as external. A null account throws, because Type is
        /// read directly.
        /// </summary>
        public static bool IsExternal(this IAccount account) =>
            account.Type == 4 ||
            account.Type == 5;

        public static async Task PrintDepositFormPdf(
            IMvxNavigationService navigationService,
            IClickSwitchService clickSwitchService,
            IUserDialogs userDialogs,
            IFileStorage fileStorage,
            IDirectDepositData sessionInfo)
        {
            // HideLoading runs when the request and file write complete. If either throws,
            // the loading dialog is hidden before the exception is passed on.
            userDialogs.ShowLoading();

            try
            {
                // The PDF is requested for the switch identified by the session's
                // DirectDepositSwitchId.
                IDirectDepositPrintPdfResponse response = await clickSwitchService.PrintDepositForm(
                    sessionInfo.DirectDepositSwitchId,
                    Priority.UserInitiated);

                var options = new StorageOptions { DirectoryType = DirectoryType.Temporary };
                string filename = $"PrintDirectDeposit{DateTime.Now:ddMMyyyyhhmmss}.pdf";
                var filenameAndPath = fileStorage.WriteAsBytes(filename, response.PdfFileContent, options);

                userDialogs.HideLoading();
                await navigationService.Navigate<PDFViewModel, string>(filenameAndPath);
            }
            catch
            {
                userDialogs.HideLoading();
                throw;
            }
        }

        /// <summary>
        /// This differs from PrintDepositFormPdf in two ways: the PDF is built from the submitted
        /// request model, and the navigation stack is cleared before the viewer opens.
        /// </summary>
        public static async Task PrintDepositFormPdfSubmission(DirectDepositRequestModel depositRequestModel,
           IMvxNavigationService navigationService,
           IClickSwitchService clickSwitchService,
           IUserDialogs userDialogs,
           IFileStorage fileStorage,
           IDirectDepositData sessionInfo)
        {
            userDialogs.ShowLoading();

            try
            {
                IDirectDepositPrintPdfResponse response = await clickSwitchService.SubmitPrintDepositForm(
                    depositRequestModel,
                    Priority.UserInitiated);

                var options = new StorageOptions { DirectoryType = DirectoryType.Temporary };
                string filename = $"PrintDirectDeposit{DateTime.Now:ddMMyyyyhhmmss}.pdf";
                var filenameAndPath = fileStorage.WriteAsBytes(filename, response.PdfFileContent, options);

                userDialogs.HideLoading();
                // Pages between the root and the current one are removed first, and then Close
                // drops the current view. For example, [RootTabbedPage, A, B, Current] becomes
                // [RootTabbedPage, Current], then [RootTabbedPage], and finally [RootTabbedPage,
                // PDF viewer].
                RemoveAllBackStackPagesExceptMainAndRoot();
                await navigationService.Close();
                await navigationService.Navigate<PDFViewModel, string>(filenameAndPath);
            }
            catch
            {
                userDialogs.HideLoading();
                throw;
            }
        }

        /// <summary>
        /// This downloads a PDF from a URL into a temporary file. A failed download or write is
        /// rethrown after loading is hidden.
        /// </summary>
        public static async Task ViewPdfFromUrl(string url,
          IMvxNavigationService navigationService,
          IUserDialogs userDialogs,
          IFileStorage fileStorage)
        {
            userDialogs.ShowLoading();
            try
            {
                WebClient myClient = new WebClient();
                // DownloadDataTaskAsync is awaited, so the calling thread is not blocked while the
                // file is read.
                byte[] bytes = await myClient.DownloadDataTaskAsync(url);
                string filename = $"TermsAndConditions{DateTime.Now:ddMMyyyyhhmmss}.pdf";
                var options = new StorageOptions { DirectoryType = DirectoryType.Temporary };
                var filenameAndPath = fileStorage.WriteAsBytes(filename, bytes, options);

                userDialogs.HideLoading();
                await navigationService.Navigate<PDFViewModel, string>(filenameAndPath);
            }
            catch
            {
                userDialogs.HideLoading();
                throw;
            }
        }

        /// <summary>
        /// Nothing is removed unless the main page is a NavigationPage that has a RootTabbedPage at
        /// the bottom and at least three pages.
        /// </summary>
        public static void RemoveAllBackStackPagesExceptMainAndRoot()
        {
            // Removes all pages between the root and the current page from the NavigationStack. Close just removes 1 item from stack.
            if (Application.Current?.MainPage is NavigationPage navPage)
            {
                if (navPage?.Navigation.NavigationStack.Count >= 3 &&
                    navPage?.Navigation.NavigationStack[0] is RootTabbedPage)
                {
                    // Skip(1) keeps the root, and Take(Count - 2) keeps the top page. With four
                    // pages, indices 1 and 2 are removed. ToArray copies the pages first, so the
                    // loop doesn't iterate the stack while RemovePage changes it.
                    var stack = navPage.Navigation.NavigationStack.Skip(1).Take(navPage.Navigation.NavigationStack.Count - 2).ToArray();
                    foreach (var page in stack)
                    {
                        navPage.Navigation.RemovePage(page);
                    }
                }
            }
        }
    }
}
