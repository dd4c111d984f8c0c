/*
 * Backs a screen for adding a new payee or viewing, editing and removing an existing one. Prepare
 * copies the payee's fields into validatable entry objects. The save flags compare those entries
 * with the payee object they came from. ViewAppearing subscribes to each entry's change
 * notifications so the header and save flags are raised again, and it checks pending payments, all
 * payments and external transfers to decide whether removal is allowed; ViewDisappeared drops
 * those subscriptions. The add and update commands validate, write the entries back into that same
 * payee object, call the account service and then navigate to a confirmation screen on success.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Money.ManageAccounts
{
    /// <summary>
    /// The generic argument is the navigation parameter that Prepare receives; it carries the
    /// account and, for an existing payee, the payee.
    /// </summary>
    public class PayeeDetailsViewModel : BaseViewModel<AccountPayeeContainer>
    {
        readonly IAccountModel _accountService;
        readonly IDialogs _userDialogs;
        long? _payeeId;
        /// <summary>
        /// Kept so a successful add can put the freshly fetched payee into it and pass it to the
        /// next screen.
        /// </summary>
        AccountPayeeContainer _accountPayeeContainer;
        /// <summary>
        /// Serves two roles: it is the baseline that AllowSave and AllowSaveNewPayee compare
        /// entries against, and it is the object SyncToModel fills and sends to the service, so
        /// writing to it changes both.
        /// </summary>
        Payee _payee;
        Account _account;
        bool _allowRemove;
        /// <summary>
        /// Passed as the capture id to every ShowError call in this class.
        /// </summary>
        protected override string CaptureId => String.Empty;

        public PayeeDetailsViewModel(
            IMvxNavigationService navService,
            IAccountModel accountService,
            IDialogs dialogs) : base()
        {
            _accountService = accountService;
            _userDialogs = dialogs;

            // Rules are attached to the backing objects here, before Prepare sets any value. If a
            // property setter later swaps in a new ValidatableObject, that object starts without
            // these rules.
            AddValidations();
        }

        public string Header
        {
            get
            {
                // The nickname wins whenever it is non-empty. Otherwise a new payee shows a
                // localized label and an existing one shows its name; for example, an existing
                // payee with nickname "" and name "Gas Co" gives "Gas Co".
                if (!String.IsNullOrEmpty(PayeeNickname.Value)) return PayeeNickname.Value;
                else return IsNewPayee ? GetText("AddNewPayeeNewPayeeLabel") : PayeeName.Value; 
            }
        }

        /// <summary>
        /// A null id is what marks the payee as new (see IsNewPayee), so Prepare must set it before
        /// anything reads the mode.
        /// </summary>
        public long? PayeeId { get => _payeeId; set => SetProperty(ref _payeeId, value); }

        ValidatableObject<string> _merchantAccountNumber = new ValidatableObject<string>();
        public ValidatableObject<string> MerchantAccountNumber
        {
            get => _merchantAccountNumber;
            set => SetProperty(ref _merchantAccountNumber, value);
        }

        ValidatableObject<string> _payeeName = new ValidatableObject<string>();
        public ValidatableObject<string> PayeeName
        {
            get => _payeeName;
            set => SetProperty(ref _payeeName, value);
        }

        ValidatableObject<string> _payeeNickname = new ValidatableObject<string>();
        public ValidatableObject<string> PayeeNickname
        {
            get => _payeeNickname;
            set => SetProperty(ref _payeeNickname, value);
        }

        ValidatableObject<string> _address1 = new ValidatableObject<string>();
        public ValidatableObject<string> Address1
        {
            get => _address1;
            set => SetProperty(ref _address1, value);
        }

        ValidatableObject<string> _address2 = new ValidatableObject<string>();
        public ValidatableObject<string> Address2
        {
            get => _address2;
            set => SetProperty(ref _address2, value);
        }

        ValidatableObject<string> _city = new ValidatableObject<string>();
        public ValidatableObject<string> City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        ValidatableObject<string> _stateCode = new ValidatableObject<string>();
        public ValidatableObject<string> StateCode
        {
            get => _stateCode;
            set => SetProperty(ref _stateCode, value);
        }

        ValidatableObject<string> _zip = new ValidatableObject<string>();
        public ValidatableObject<string> Zip
        {
            get => _zip;
            set => SetProperty(ref _zip, value);
        }

        /// <summary>
        /// The method is async void, so the handlers are attached before the first await.
        /// AllowRemove keeps its default of false until the lookup completes and the loading dialog
        /// is disposed.
        /// </summary>
        public override async void ViewAppearing()
        {
            using (_userDialogs.Loading())
            {
                // Every handler added here is removed in ViewDisappeared, so each appearance
                // leaves exactly one subscription per entry.
                MerchantAccountNumber.PropertyChanged += FormEntries_PropertyChanged;
                PayeeName.PropertyChanged += FormEntries_PropertyChanged;
                PayeeNickname.PropertyChanged += FormEntries_PropertyChanged;
                Address1.PropertyChanged += FormEntries_PropertyChanged;
                Address2.PropertyChanged += FormEntries_PropertyChanged;
                City.PropertyChanged += FormEntries_PropertyChanged;
                StateCode.PropertyChanged += FormEntries_PropertyChanged;
                Zip.PropertyChanged += FormEntries_PropertyChanged;

                bool hasScheduled = await SetHasScheduledPayment();
                AllowRemove = !hasScheduled;
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            
            MerchantAccountNumber.PropertyChanged -= FormEntries_PropertyChanged;
            PayeeName.PropertyChanged -= FormEntries_PropertyChanged;
            PayeeNickname.PropertyChanged -= FormEntries_PropertyChanged;
            Address1.PropertyChanged -= FormEntries_PropertyChanged;
            Address2.PropertyChanged -= FormEntries_PropertyChanged;
            City.PropertyChanged -= FormEntries_PropertyChanged;
            StateCode.PropertyChanged -= FormEntries_PropertyChanged;
            Zip.PropertyChanged -= FormEntries_PropertyChanged;
        }

        /// <summary>
        /// Header is raised on every entry change, but only the save flag that matches the current
        /// mode is raised.
        /// </summary>
        private void FormEntries_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(Header));
            if (IsNewPayee) {
                RaisePropertyChanged(nameof(AllowSaveNewPayee));
            } else {
                RaisePropertyChanged(nameof(AllowSave));
            }            
        }

        #region Validations

        /// <summary>
        /// Only these five entries get a required rule; merchant account number, nickname and
        /// Address2 have none added here.
        /// </summary>
        void AddValidations()
        {
            _payeeName.Validations.Add(new IsNotNullOrEmptyRule<string>());
            _address1.Validations.Add(new IsNotNullOrEmptyRule<string>());
            _city.Validations.Add(new IsNotNullOrEmptyRule<string>());
            _stateCode.Validations.Add(new IsNotNullOrEmptyRule<string>());
            _zip.Validations.Add(new IsNotNullOrEmptyRule<string>());
        }

        #endregion

        /// <summary>
        /// Each null string becomes "", which matches the ?? "" in the save flags. For example, a
        /// model Address2 of null and an entry of "" count as unchanged.
        /// </summary>
        public override void Prepare(AccountPayeeContainer parameter)
        {
            _accountPayeeContainer = parameter;
            _account = _accountPayeeContainer.Account;
            _payee = _accountPayeeContainer.Payee ?? new Payee();

            PayeeId = _payee.PayeeId;
            PayeeName.Value = _payee.PayeeName ?? "";
            MerchantAccountNumber.Value = _payee.MerchantAccountNumber ?? "";

            PayeeNickname.Value = _payee.Nickname ?? "";
            Address1.Value = _payee.Address1 ?? "";
            Address2.Value = _payee.Address2 ?? "";
            City.Value = _payee.CityName ?? "";
            StateCode.Value = _payee.StateCode ?? "";
            Zip.Value = _payee.ZipCode ?? "";

            // This runs after PayeeId is assigned because IsNewPayee reads it.
            Title = IsNewPayee ? GetText("AddNewPayeeTitle") : GetText("PayeeDetailsTitle");
        }

        /// <summary>
        /// Returns true at the first non-empty result, checking in this order: pending payments for
        /// this payee, payments for this payee with the All filter, then external transfers whose
        /// from or to account id equals PayeeId. A null transfers response or list gives false
        /// through the == true comparison.
        /// </summary>
        public async Task<bool> SetHasScheduledPayment()
        {
            if (!PayeeId.HasValue || IsNewPayee) return false;

            var paymentsTask = _accountService.GetPayments(PaymentStatusFilter.Pending, PayeeId);
            await Task.WhenAll(paymentsTask ?? Task.CompletedTask);
            if (paymentsTask.Result.Count > 0) return true;

            var falsePaymentsTask = _accountService.GetPayments(PaymentStatusFilter.All, PayeeId);
            await Task.WhenAll(falsePaymentsTask ?? Task.CompletedTask);
            if (falsePaymentsTask.Result.Count > 0) return true;

            GetTransfersResponse response = await _accountService.GetExternalTransfers();
            return response?.ExternalTransfers?
                .Any(x => x.FromAccountId == PayeeId || x.ToAccountId == PayeeId) == true;
        }

        /// <summary>
        /// A payee counts as new only while it has no id.
        /// </summary>
        public bool IsNewPayee => !PayeeId.HasValue;

        public bool AllowRemove { get => _allowRemove; set => SetProperty(ref _allowRemove, value); }

        /// <summary>
        /// Requires a non-blank name, and each of Address1, City, StateCode and Zip must differ
        /// from the model value. For a new payee whose model fields are null or "", a Zip entry of
        /// "" equals "" and gives false.
        /// </summary>
        public bool AllowSaveNewPayee
        {
            get
            {
                return !string.IsNullOrWhiteSpace(PayeeName.Value) &&
                    (_payee.Address1 ?? "") != Address1.Value &&
                    (_payee.CityName ?? "") != City.Value &&
                    (_payee.StateCode ?? "") != StateCode.Value &&
                    (_payee.ZipCode ?? "") != Zip.Value;
            }
        }

        /// <summary>
        /// True when any of the eight entries differs from the model, with null model values read
        /// as "". For example, changing only the nickname from "" to "Home" gives true.
        /// </summary>
        public bool AllowSave
        {
            get
            {
                return (_payee.PayeeName ?? "") != PayeeName.Value ||
                    (_payee.Nickname ?? "") != PayeeNickname.Value ||
                    (_payee.MerchantAccountNumber ?? "") != MerchantAccountNumber.Value ||
                    (_payee.Address1 ?? "") != Address1.Value ||
                    (_payee.Address2 ?? "") != Address2.Value ||
                    (_payee.CityName ?? "") != City.Value ||
                    (_payee.StateCode ?? "") != StateCode.Value ||
                    (_payee.ZipCode ?? "") != Zip.Value;
            }
        }

        /// <summary>
        /// List used by the view to pick a state code.
        /// </summary>
        public IList<string> StateList => StateDataSource.GetList;

        /// <summary>
        /// The localized text is upper-cased before it reaches the view.
        /// </summary>
        public string DisclaimerText => GetText("PayeeDetailsDisclaimer").ToUpper();

        public string RemovePayeesWithScheduledPaymentWarningText => 
            GetText("RemovePayeesWithScheduledPaymentWarning").ToUpper();

        private IMvxAsyncCommand _accountIdInfoCommand;
        public IMvxAsyncCommand AccountIdInfoCommand
        {
            // Each command here is created on first read and cached in its field, so bindings
            // always receive the same instance.
            get => _accountIdInfoCommand ?? (_accountIdInfoCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<AccountIdInfoViewModel>();
            }));
        }

        private IMvxAsyncCommand _addPayeeCommand;
        public IMvxAsyncCommand AddPayeeCommand
        {
            get => _addPayeeCommand ?? (_addPayeeCommand = new MvxAsyncCommand(async () =>
            {
                // This command applies only to new payees, and all six validators must pass before
                // anything is sent.
                if (!IsNewPayee || !IsValid()) return;

                using (_userDialogs.Loading())
                {
                    // Copies the entries into the payee object before the call, and an empty
                    // nickname is replaced by the name.
                    SyncToModel();

                    AddPayeeResponse savePayeeResponse = await _accountService.AddPayee(_payee);
                    if (savePayeeResponse?.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, savePayeeResponse, ErrorType.PayeeDetails_AddPayee, "Shared", "GenericAPIError");
                        
                        // After any failure every model field is blanked, so the entries differ
                        // from the model again. For response code 19999 the ZIP entry is blanked
                        // as well. The other entries keep their text.
                        ResetModel();
                        RaisePropertyChanged(nameof(AllowSaveNewPayee));
                        if(savePayeeResponse?.Code == 19999)
                        {
                            Zip.Value = string.Empty;
                        }

                        return;
                    }

                    // Reads PayeeId.Value only after an OK add response, then fetches the stored
                    // payee so the next screen gets the server's copy.
                    GetPayeeResponse newPayeeResponse = await _accountService.GetPayee(savePayeeResponse.PayeeId.Value);
                    if (newPayeeResponse?.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, newPayeeResponse, ErrorType.PayeeDetails_GetPayee, "Shared", "GenericAPIError");
                        return;
                    }

                    // Replaces the container's payee with the fetched one, then passes the same
                    // container on.
                    _accountPayeeContainer.Payee = newPayeeResponse;
                    await NavigationService.Navigate<PayeeAddedCongratulationsViewModel, AccountPayeeContainer>(_accountPayeeContainer);
                }
            }));
        }

        /// <summary>
        /// Each validator runs before the results are combined, so every entry updates its own
        /// validation state even when an earlier entry fails.
        /// </summary>
        public virtual bool IsValid()
        {
            bool valid = ValidatePayeeName();
            bool validMerchantAccountNumber = ValidateMerchantAccountNumber();
            bool validStreet = ValidateAddress1();
            bool validCity = ValidateCity();
            bool validState = ValidateStateCode();
            bool validZip = ValidateZip();

            return valid && validMerchantAccountNumber && validStreet && validCity && validState && validZip;
        }

        /// <summary>
        /// These single-field commands let the view validate one entry at a time.
        /// </summary>
        private IMvxCommand _validatePayeeNameCommand;
        public IMvxCommand ValidatePayeeNameCommand
        {
            get => _validatePayeeNameCommand ?? (_validatePayeeNameCommand = new MvxCommand(() => ValidatePayeeName()));
        }

        private IMvxCommand _validateMerchantAccountNumberCommand;
        public IMvxCommand ValidateMerchantAccountNumberCommand
        {
            get => _validateMerchantAccountNumberCommand ?? (_validateMerchantAccountNumberCommand = new MvxCommand(() => ValidateMerchantAccountNumber()));
        }

        private IMvxCommand _validateAddress1Command;
        public IMvxCommand ValidateAddress1Command
        {
            get => _validateAddress1Command ?? (_validateAddress1Command = new MvxCommand(() => ValidateAddress1()));
        }

        private IMvxCommand _validateCityCommand;
        public IMvxCommand ValidateCityCommand
        {
            get => _validateCityCommand ?? (_validateCityCommand = new MvxCommand(() => ValidateCity()));
        }

        private IMvxCommand _validateStateCodeCommand;
        public IMvxCommand ValidateStateCodeCommand
        {
            get => _validateStateCodeCommand ?? (_validateStateCodeCommand = new MvxCommand(() => ValidateStateCode()));
        }

        private IMvxCommand _validateZipCommand;
        public IMvxCommand ValidateZipCommand
        {
            get => _validateZipCommand ?? (_validateZipCommand = new MvxCommand(() => ValidateZip()));
        }

        private bool ValidatePayeeName() => PayeeName.Validate();

        private bool ValidateMerchantAccountNumber() => MerchantAccountNumber.Validate();           

        private bool ValidateAddress1() => Address1.Validate();

        private bool ValidateCity() => City.Validate();

        private bool ValidateStateCode() => StateCode.Validate();

        private bool ValidateZip() => Zip.Validate();
        /// <summary>
        /// Writes every entry into the payee object. AddPayee and UpdatePayee send this object, so
        /// it must run before those calls.
        /// </summary>
        private void SyncToModel()
        {
            _payee.PayeeName = PayeeName.Value;
            _payee.Nickname = string.IsNullOrEmpty(PayeeNickname.Value) ? PayeeName.Value : PayeeNickname.Value;
            _payee.MerchantAccountNumber = MerchantAccountNumber.Value;
            _payee.Address1 = Address1.Value;
            _payee.Address2 = Address2.Value;
            _payee.CityName = City.Value;
            _payee.StateCode = StateCode.Value;
            _payee.ZipCode = Zip.Value;
        }

        /// <summary>
        /// Sets all eight model fields to "", so afterwards the save flags compare the entries
        /// against empty strings.
        /// </summary>
        private void ResetModel()
        {
            _payee.PayeeName = string.Empty;
            _payee.Nickname = string.Empty;
            _payee.MerchantAccountNumber = string.Empty;
            _payee.Address1 = string.Empty;
            _payee.Address2 = string.Empty;
            _payee.CityName = string.Empty;
            _payee.StateCode = string.Empty;
            _payee.ZipCode = string.Empty;
        }

        private IMvxAsyncCommand _updatePayeeCommand;
        public IMvxAsyncCommand UpdatePayeeCommand
        {
            get => _updatePayeeCommand ?? (_updatePayeeCommand = new MvxAsyncCommand(async () =>
            {
                // This command applies only to existing payees and requires every validator to
                // pass.
                if (IsNewPayee || !IsValid()) return;

                using (_userDialogs.Loading())
                {
                    SyncToModel();

                    ResponseBase updateResponse = await _accountService.UpdatePayee(_payee);
                    if (updateResponse?.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, updateResponse, ErrorType.PayeeDetails_UpdatePayee, "Shared", "GenericAPIError");
                        // Only code 19999 clears the ZIP entry and blanks the model. After any
                        // other failure the model still holds the synced entry values, so
                        // AllowSave evaluates false until an entry changes.
                        if(updateResponse?.Code == 19999)
                        {
                            Zip.Value = string.Empty;
                            ResetModel();
                        }
                        return;
                    }

                    // Passes the payee object that holds the values just sent.
                    await NavigationService.Navigate<PayeeUpdatedCongratulationsViewModel, Payee>(_payee);
                }
            }));
        }

        private IMvxAsyncCommand _removePayeeCommand;
        public IMvxAsyncCommand RemovePayeeCommand
        {
            get => _removePayeeCommand ?? (_removePayeeCommand = new MvxAsyncCommand(async () =>
            {
                // Needs only an id. AllowRemove is not checked here; the confirmation screen
                // receives the payee as it was loaded or last synced.
                if (!PayeeId.HasValue) return;

                await NavigationService.Navigate<PayeeRemovalConfirmationViewModel, Payee>(_payee);
            }));
        }

        private IMvxAsyncCommand _cancelCommand;
        public IMvxAsyncCommand CancelCommand
        {
            get => _cancelCommand ?? (_cancelCommand = new MvxAsyncCommand(async () =>
            {
                // Leaves the screen without writing the entries back to the model.
                await NavigationService.Close();
            }));
        }
    }
}
