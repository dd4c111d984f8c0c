/*
 * Shows the user's payees as selectable cells and closes with the chosen Payee, or opens the
 * add-payee flow for the account passed in. Prepare copies display text and the account id from
 * the AccountSelectionModel. Initialize then fetches payees through LoadPayees, which rebuilds the
 * Payees collection and keeps the raw list in _payeeList. Selection maps a tapped cell back to its
 * Payee by id, so it relies on LoadPayees having filled that list.
 */
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.ViewModels.Money.ManageAccounts;
using ValvaLor.Core.ViewModels.Cells.Payees;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace ValvaLor.Core.ViewModels.Modals
{
	public class PayeeSelectionViewModel : BaseViewModel<AccountSelectionModel, Payee>
	{
		// Services
		private readonly IAccountModel _accountService;

		// Members
		private Payee _selectedPayee;
		private IEnumerable<Payee> _payeeList;
		private readonly IDialogs _userDialogs;
		private bool _alreadyAppeared;
		private long? _previouslySelectedPayeeId;
		private long? _previouslySelectedAccountId;
		private Account _previouslySelectedAccount;

		protected override string CaptureId => string.Empty;
		
		string _heroText = string.Empty;
		string _heroTextHighlight = string.Empty;
		string _heading = string.Empty;

		#region Properties

		public string Heading { get => _heading; set => SetProperty(ref _heading, value); }

		public long? PreviouslySelectedPayeeId { get => _previouslySelectedPayeeId; set => SetProperty(ref _previouslySelectedPayeeId, value); }
		public long? PreviouslySelectedAccountId { get => _previouslySelectedAccountId; set => SetProperty(ref _previouslySelectedAccountId, value); }
		public Account PreviouslySelectedAccount { get => _previouslySelectedAccount; set => SetProperty(ref _previouslySelectedAccount, value); }
		public string HeroTextHighlight { get => _heroTextHighlight; set => SetProperty(ref _heroTextHighlight, value); }
		public string HeroText { get => _heroText; set => SetProperty(ref _heroText, value); }

		public MvxObservableCollection<PayeeDetailCellViewModel> Payees { get; } = new MvxObservableCollection<PayeeDetailCellViewModel>();

		#endregion

		public PayeeSelectionViewModel(IAccountModel accountService, IDialogs userDialogs)
		{
			_accountService = accountService;
			_userDialogs = userDialogs;
		}

		public override void Prepare(AccountSelectionModel parameter)
		{
			Title = parameter.Title;
			HeroText = parameter.HeroText;
			HeroTextHighlight = parameter.HeroHighlight;
			// The heading is shown in upper case; a null heading stays null.
			Heading = parameter.Heading?.ToUpper();
			PreviouslySelectedPayeeId = null;
			PreviouslySelectedAccountId = parameter.PreviouslySelectedAccountId;
		}

		public override async Task Initialize()
		{
			await base.Initialize();
			await LoadPayees();
		}

		public override async void ViewAppeared()
		{
			// Initialize already loads on the first appearance. Later appearances, such as
			// returning from adding a payee, reload so new payees show up.
			if (_alreadyAppeared) await LoadPayees();
			_alreadyAppeared = true;

			base.ViewAppeared();
		}

		IMvxAsyncCommand<PayeeDetailCellViewModel> _payeeSelectCommand;
		public IMvxAsyncCommand<PayeeDetailCellViewModel> PayeeSelectCommand => _payeeSelectCommand ?? (_payeeSelectCommand = new MvxAsyncCommand<PayeeDetailCellViewModel>(async payee =>
		{
			if (payee == null) return;
			// Tapping the payee that is already marked as selected does nothing.
			if (payee.PayeeId == _previouslySelectedPayeeId) return;

			// Returns the full Payee model rather than the cell. The result is null if no payee in
			// the last loaded list has that id.
			_selectedPayee = _payeeList.FirstOrDefault(p => p.PayeeId == payee.PayeeId);
			await NavigationService.Close(_selectedPayee);
		}));

		IMvxAsyncCommand _addPayeeCommand;
		public IMvxAsyncCommand AddPayeeCommand => _addPayeeCommand ?? (_addPayeeCommand = new MvxAsyncCommand(async () =>
		{
			var accountsResponse = await _accountService.GetAccounts();
			// Only checking accounts are searched. Any missing response, list or match leaves
			// PreviouslySelectedAccount null.
			PreviouslySelectedAccount = accountsResponse?.CheckingAccounts?.FirstOrDefault(a => a.Id == PreviouslySelectedAccountId);
			var debitCreditContainer = new AccountPayeeContainer
			{
				Account = PreviouslySelectedAccount,
				Payee = null
			};
			await NavigationService.Navigate<AddPayeeViewModel, AccountPayeeContainer>(debitCreditContainer);
		}));

		#region Supporting Methods
		private async Task LoadPayees()
		{
			var loadingMessage = GetText("PayeesLoadingMessage");
			_userDialogs.ShowLoading(loadingMessage);
			var payees = await _accountService.GetPayees();
			// A null response keeps the existing cells and list, and the loading dialog is still
			// hidden.
			if (payees != null) {
				Payees.Clear();
				_payeeList = payees;
				foreach (var payee in _payeeList)
				{
					var payeeType = payee.PaymentMethod.ToString();
					var payeeName = payee.PayeeName ?? "";
					var payeeNickname = "";
					if (payee.Nickname != null)
						payeeNickname = payee.Nickname?.Trim();
					// When a trimmed nickname exists it becomes the displayed name, and the real
					// name moves into the type line. For example, name "Rent Co", nickname "Home"
					// and method M give Name "Home" and PayeeType "Rent Co - M".
					if (payeeNickname.Length > 0)
					{
						payeeType = $"{payeeName} - {payeeType}";
						payeeName = payeeNickname;
					}
					// A cell is marked Selected when its id matches _previouslySelectedPayeeId;
					// every other cell is Available.
					var newAccount = new PayeeDetailCellViewModel
					{
						PayeeId = payee.PayeeId.Value,
						ItemState = _previouslySelectedPayeeId == (payee.PayeeId) ? MenuItemState.Selected : MenuItemState.Available,
						MerchantAccountNumber = payee.MerchantAccountNumber,
						Name = payeeName,
						Detail = payee.PhoneNumber,
						PayeeType = payeeType
					};

					Payees.Add(newAccount);
				}

			}

			_userDialogs.HideLoading();
		}
			#endregion
	}
}
