/*
 * Loads the user's active and pending-review payees each time the tab appears and fills in the
 * text each row shows. RefreshData runs the request on a background task inside an async lock held
 * for the whole load, so overlapping refreshes run one after another; the busy flag also makes a
 * call return early if it is already set when the lock is taken. Selecting a payee opens its
 * details with no account attached, and adding a payee resets the bill-pay flag on the shared
 * payee service first.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels.Money.AddMoney;
using ValvaLor.Shared.Contracts.Helpers;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class PayeesTabViewModel : BaseViewModel<object>
    {
        private readonly IAccountModel _accountService;
        private readonly IPayeeService _payeeService; 

        private IList<Payee> _payees;

        /// <summary>
        /// Assigned a new list on each load through SetProperty, so bindings are notified of the
        /// swap.
        /// </summary>
        public IList<Payee> Payees
        {
            get => _payees;
            set => SetProperty(ref _payees, value);
        }

        protected override string CaptureId => string.Empty;

        private bool? _isBusy;
        private IMvxAsyncCommand<Payee> _payeeNavCommand;
        /// <summary>
        /// Held across the entire request, including the await, so a second RefreshData waits for
        /// the first to finish rather than being dropped.
        /// </summary>
        private readonly AsyncLock _lock = new AsyncLock();
        private IMvxAsyncCommand _addPayeeCommand;

        public PayeesTabViewModel(IPayeeService payeeService, IAccountModel accountService) : base(null)
        {
            _accountService = accountService;
            _payeeService = payeeService;
        }

        public override void Prepare(object parameter)
        {
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            RefreshData();
        }

        public void RefreshData()
        {
            // Task.Run keeps the request off the calling thread, so Payees is assigned from a
            // background thread.
            Task loadingTask = Task.Run(async () =>
            {
                using (await _lock.LockAsync())
                {
                    if (IsBusy) return;

                    IsBusy = true;
                    try
                    {
                    var payees = await _accountService.GetPayees(new[]
                        {PayeeStatus.Active, PayeeStatus.PendingReview});

                    // A null response or any status other than OK shows the error dialog and
                    // replaces the list with an empty one, so stale rows are not kept after a
                    // failed load.
                    if (payees != null && payees.StatusCode == HttpStatusCode.OK)
                    {
                        // The response itself enumerates payees and is copied into a new list.
                        Payees = payees?.ToList() ?? new List<Payee>();
                        foreach (var payee in Payees)
                        {
                            // Rows without a nickname take the payee name as nickname; a nickname
                            // that differs keeps the name in the subtext, e.g. nickname "Rent" for
                            // payee "City Water" of type Check gives subtext "City Water - Check",
                            // while a matching nickname shows only the type.
                            if (string.IsNullOrEmpty(payee.Nickname))
                            {
                                payee.Nickname = payee.PayeeName;
                                payee.SubText = GetPayeeType((int)payee.PayeeType);
                            }
                            else
                            {
                                if (payee.Nickname != payee.PayeeName)
                                {
                                    payee.SubText = $"{payee.PayeeName} - {GetPayeeType((int)payee.PayeeType)}";
                                }
                                else
                                    payee.SubText = GetPayeeType((int)payee.PayeeType);
                            }

                        }
                    }
                    else
                    {
                        await _logService.ShowError(this, CaptureId, payees, ErrorType.PayeeTab_GetPayees, "Shared", "GenericAPIError");
                        Payees = new List<Payee>();
                    }

                    }
                    finally
                    {
                        // Cleared in finally so a failed request does not leave later refreshes
                        // returning early.
                        IsBusy = false;
                    }
                }
            });
            // Only a faulted load does anything here: its exception is rethrown from the
            // continuation, which is attached on the main thread.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() => loadingTask.ContinueWith(t =>
            {
                if (t.Exception != null) throw t.Exception;
            }));
        }

        private string GetPayeeType(int payeeType)
        {
            // Check and PayeeIsTestedAsInvalid both display as "Check"; every other value,
            // including unknown ones, displays as "Electronic".
            if (payeeType == (int)PayeeType.Check || payeeType == (int)PayeeType.PayeeIsTestedAsInvalid)
            {
                return "Check";
            }
            return "Electronic";
        }

        public IMvxAsyncCommand<Payee> PayeeNavCommand => _payeeNavCommand ?? (_payeeNavCommand = new MvxAsyncCommand<Payee>(async (p) =>
        {
            LogCommand("managePayees.managePayments.selectPayee", null, FunctionalLoggingEventType.clicked);
            // The container carries only the payee; Account stays null when the details screen is
            // opened from this tab.
            AccountPayeeContainer accountPayee = new AccountPayeeContainer
            {
                Account = null,
                Payee = p
            };
            await NavigationService.Navigate<PayeeDetailsViewModel, AccountPayeeContainer>(accountPayee);
        }));

        public IMvxAsyncCommand AddPayeeCommand => _addPayeeCommand ?? (_addPayeeCommand = new MvxAsyncCommand(async () =>
            {
                // Set to false before navigating, so a value left by an earlier bill-pay entry
                // does not carry into this add flow.
                _payeeService.IsBillPayWorkflow = false;
                await NavigationService.Navigate<AddPayeeViewModel, AccountPayeeContainer>(new AccountPayeeContainer());
            }));
    }
}
