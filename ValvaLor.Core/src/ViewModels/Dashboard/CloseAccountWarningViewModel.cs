/*
 * Moves an account's whole available balance to the primary checking account, then closes that
 * account. Prepare supplies the account to close, and Initialize finds the primary checking
 * account and fills the second description with its name. ConfirmCommand makes the transfer first
 * and asks to close the account only if the transfer returned OK. On success it drops the account
 * details and quick actions pages from the back stack before closing itself, so the user lands
 * behind them.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Transactions;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.Dashboard
{
	public class CloseAccountWarningViewModel : BaseViewModel<Account>
	{
		private readonly IAccountModel _accountService;
		private readonly IDialogs _userDialogs;
		/// <summary>
		/// _primaryAccount is the transfer target, found in Initialize; _account is the one being
		/// closed, given by Prepare.
		/// </summary>
		Account _primaryAccount;
		Account _account;
		/// <summary>
		/// Injected instance that ConfirmCommand changes in place before sending it with the
		/// request.
		/// </summary>
		private readonly SchedulingInfo _schedulingInfo;

		protected override string CaptureId => string.Empty;

		public CloseAccountWarningViewModel(IMvxNavigationService navigationService, IAccountModel accountService, IDialogs userDialogs, SchedulingInfo schedulingInfo) : base(null, false)
		{
			_schedulingInfo = schedulingInfo;
			_accountService = accountService;
			_userDialogs = userDialogs;
		}
		/// <summary>
		/// Reads _account on each get, so it throws if bound before Prepare has run.
		/// </summary>
		public string Description1Label => string.Format(GetText(nameof(Description1Label)), _account.Name);

		private string _description2Label = "";
		public string Description2Label
		{
			get => _description2Label;
			set => SetProperty(ref _description2Label, value);
		}

		public decimal Amount => _account.AvailableBalance;

		IMvxAsyncCommand _confirmCommand;
		public IMvxAsyncCommand ConfirmCommand => _confirmCommand ?? (_confirmCommand = new MvxAsyncCommand(async () =>
		{
			LogCommand("savings.closeAccount.success.soundsGood");
			_userDialogs.ShowLoading();
			// No end date and no frequency make the transfer a single one-off.
			_schedulingInfo.EndDate = null;
			_schedulingInfo.Frequency = Frequency.None;
			// Start is the current UTC time minus six hours; at 12:00 UTC it becomes 06:00.
			_schedulingInfo.StartDate = System.DateTime.UtcNow.AddHours(-6);
			ResponseBase response = await _accountService.AddInternalTransfer(new AccountTransferRequest
			{
				Amount = _account.AvailableBalance,
				SchedulingInfo = _schedulingInfo,
				FromAccountId = _account.Id,
				ToAccountId = _primaryAccount.Id
			});
			// On a failed transfer the account is not closed: the loading is hidden and the error
			// shown.
			if (response.StatusCode != HttpStatusCode.OK)
            {
				_userDialogs.HideLoading();
				await _logService.ShowError(this, CaptureId, response, ErrorType.Account_AddInternalTransfer);
				return;
            }
			// Reached only after an OK transfer, so the balance has already moved when closing is
			// attempted.
			response = await _accountService.CloseExternalAccount(_account.Id);
			_userDialogs.HideLoading();
			if (response.StatusCode == HttpStatusCode.OK)
			{
				// Both pages are removed so that the following Close does not go back to screens
				// of the account just closed.
				NavigationService.RemovePreviousPage(typeof(AccountDetailsViewModel));
				NavigationService.RemovePreviousPage(typeof(QuickActionsViewModel));
				await NavigationService.Close();
			}
			else
				await _logService.ShowError(this, CaptureId, response, ErrorType.Account_CloseExternalAccount);
		}));

		public override async Task Initialize()
		{
			await base.Initialize();
			AccountsResponse list = await _accountService.GetAccounts(null, true, false, false, true);
			// First throws if no checking account has the Primary type.
			_primaryAccount = list.CheckingAccounts.First(x => x.Type == AccountType.Primary);
			Description2Label = string.Format(GetText(nameof(Description2Label)), _primaryAccount.Name);
		}

		public override void Prepare(Account parameter)
		{
			_account = parameter;
		}
	}
}
