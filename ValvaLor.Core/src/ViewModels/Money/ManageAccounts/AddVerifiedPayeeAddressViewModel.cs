/*
 * Lets the user complete the address of a payee before it is added. Prepare copies the incoming
 * payee into bindable properties, and five of them are ValidatableObject wrappers whose rules are
 * registered in the constructor. AllowSave re-runs every rule each time it is read, so the view
 * refreshes the save button by raising its change notification when the view appears and when
 * ValidateCommand runs. Saving builds a new Payee from the edited fields and adds it through the
 * account model. It then fetches the stored payee by its returned id and moves to the
 * congratulations page with that payee and the original account.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    public class AddVerifiedPayeeAddressViewModel : BaseViewModel<AccountPayeeContainer>
    {
        private readonly IAccountModel _accountService;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// Both are set only in Prepare; the save command reads them, and AllowSave stays false
        /// while _payee is null.
        /// </summary>
        private Payee _payee;
        private Account _account;

        protected override string CaptureId => string.Empty;

        /// <summary>
        /// Military entries come first, then the states. ToDictionary throws if a key appears in
        /// both sources, and StateIndex is an index into this dictionary's key order.
        /// </summary>
        public Dictionary<string, string> States = StateDataSource.Military.Concat(StateDataSource.States)
            .ToDictionary(x => x.Key, x => x.Value);

        public AddVerifiedPayeeAddressViewModel(IMvxNavigationService navigationService,
            IAccountModel accountService, IDialogs userDialogs) : base()
        {
            _accountService = accountService;
            _userDialogs = userDialogs;

            // The rules have to be in place before Prepare fills the values and AllowSave first
            // validates them.
            AddValidations();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // The view has bound by now, so the notification makes it read AllowSave again and
            // update the save button.
            RaisePropertyChanged("AllowSave");
        }

        public override void Prepare(AccountPayeeContainer parameter)
        {
            // A null parameter, or one with a null Payee, throws here because the fields are read
            // without checks.
            _payee = parameter.Payee;
            _account = parameter.Account;

            UserAccountNumber.Value = _payee.MerchantAccountNumber;
            PayeeName = _payee.PayeeName;
            PayeeNickname = _payee.Nickname;
            Address1.Value = _payee.Address1;
            Address2 = _payee.Address2;
            City.Value = _payee.CityName;
            // IndexOf returns -1 when the payee's state code is not among the keys, which leaves
            // the picker without a selection; -1 is the same bound given to the StateIndex rule.
            StateIndex.Value = StateKeysList.IndexOf(_payee.StateCode);
            Zip.Value = _payee.ZipCode;
        }

        /// <summary>
        /// Builds a new list on every read, in the same order as States, so an index taken from it
        /// stays valid for this same dictionary.
        /// </summary>
        public IList<string> StateKeysList => States.Keys.ToList();

        private string _payeeName;
        public string PayeeName
        {
            get { return _payeeName; }
            set { SetProperty(ref _payeeName, value); }
        }

        private string _nickname;
        public string PayeeNickname
        {
            get => _nickname;
            set => SetProperty(ref _nickname, value);
        }

        private ValidatableObject<string> _accountNumber = new ValidatableObject<string>();
        public ValidatableObject<string> UserAccountNumber
        {
            get { return _accountNumber; }
            set { SetProperty(ref _accountNumber, value); }
        }

        private ValidatableObject<string> _address1 = new ValidatableObject<string>();
        public ValidatableObject<string> Address1
        {
            get { return _address1; }
            set => SetProperty(ref _address1, value);
        }

        private string _address2;
        public string Address2
        {
            get { return _address2; }
            set => SetProperty(ref _address2, value);
        }

        private ValidatableObject<string> _city = new ValidatableObject<string>();
        public ValidatableObject<string> City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        private ValidatableObject<int> _stateIndex = new ValidatableObject<int>();
        public ValidatableObject<int> StateIndex
        {
            get => _stateIndex;
            set => SetProperty(ref _stateIndex, value);
        }

        private ValidatableObject<string> _zip = new ValidatableObject<string>();
        public ValidatableObject<string> Zip
        {
            get => _zip;
            set => SetProperty(ref _zip, value);
        }

        public bool AllowSave
        {
            get
            {
                if (_payee == null) return false;

                // Each result goes into its own variable so that all five Validate calls run and
                // every field updates its own error state; combining them with && directly would
                // stop at the first failure.
                var valid1 = UserAccountNumber.Validate();
                var valid2 = Address1.Validate();
                var valid3 = City.Validate();
                var valid4 = StateIndex.Validate();
                var valid5 = Zip.Validate();

                return valid1 && valid2
                              && valid3 && valid4 && valid5;
            }
        }

        private IMvxAsyncCommand _savePayeeCommand;
        public IMvxAsyncCommand SavePayeeCommand
        {
            get
            {
                return _savePayeeCommand ?? (_savePayeeCommand = new MvxAsyncCommand(async () =>
                {
                    _userDialogs.ShowLoading();

                    // Name and nickname come from the payee passed to Prepare rather than from the
                    // PayeeName and PayeeNickname properties, and StateIndex.Value is used
                    // directly as an index into StateKeysList.
                    var newPayee = new Payee
                    {
                        GlobalMerchant = _payee.GlobalMerchant,
                        MerchantId = Convert.ToInt32(_payee.MerchantId),
                        PayeeName = _payee.PayeeName,
                        Nickname = _payee.Nickname,
                        MerchantAccountNumber = UserAccountNumber.Value,
                        Address1 = Address1.Value,
                        Address2 = Address2,
                        CityName = City.Value,
                        StateCode = StateKeysList[StateIndex.Value],
                        ZipCode = Zip.Value
                    };

                    var addPayeeResult = await _accountService.AddPayee(newPayee);
                    // The loading indicator is hidden before any branch, so an error dialog is
                    // never shown on top of it.
                    _userDialogs.HideLoading();
                    // A null result also takes this branch, because null?.StatusCode yields null,
                    // which is not equal to OK.
                    if (addPayeeResult?.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, addPayeeResult, ErrorType.AddVerifiedPayeeAddress_AddPayee);
                    }
                    else if (addPayeeResult?.PayeeId is { })
                    {
                        var payeeId = addPayeeResult.PayeeId.Value;
                        // The add call returns only an id, so the stored payee is fetched to pass
                        // the full record on.
                        var result = await _accountService.GetPayee(payeeId);
                        if (result?.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            await _logService.ShowError(this, CaptureId, result, ErrorType.AddVerifiedPayeeAddress_NewPayee);
                        }
                        else
                        {
                            // Called before navigating, so the page removed is the one beneath
                            // this one at that point.
                            NavigationService.RemovePreviousPage();
                            var response = new AccountPayeeContainer
                            {
                                Account = _account,
                                Payee = result
                            };
                            await NavigationService.Navigate<PayeeAddedCongratulationsViewModel, AccountPayeeContainer
                            >(response);
                        }
                    }
                    else
                    {
                        // Reached when the add succeeded but returned no PayeeId, so there is no
                        // response object to pass on.
                        await _logService.ShowError(this, CaptureId, string.Empty, ErrorType.AddVerifiedPayeeAddress_AddPayeeNull);
                    }
                }));
            }
        }

        private IMvxAsyncCommand _cancelCommand;
        public IMvxAsyncCommand CancelCommand
        {
            get
            {
                return _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Close();
                }));
            }
        }

        private IMvxCommand _validateCommand;
        public IMvxCommand ValidateCommand
        {
            // Raising the notification is enough, because the AllowSave getter itself re-runs
            // every validation.
            get { return _validateCommand ?? (_validateCommand = new MvxCommand(() => RaisePropertyChanged("AllowSave"))); }
        }

        /// <summary>
        /// GreaterThanRule(-1) on StateIndex is aimed at the -1 that IndexOf gives for a missing
        /// code, and Zip has to pass both its format rule and the non-empty rule.
        /// </summary>
        private void AddValidations()
        {
            UserAccountNumber.Validations.Add(new IsNotNullOrEmptyRule<string>());
            Address1.Validations.Add(new IsNotNullOrEmptyRule<string>());
            City.Validations.Add(new IsNotNullOrEmptyRule<string>());
            StateIndex.Validations.Add(new GreaterThanRule(-1));
            Zip.Validations.Add(new ZipCodeFormatRule());
            Zip.Validations.Add(new IsNotNullOrEmptyRule<string>());
        }
    }
}
