/*
 * Backs a settings screen where the user edits a primary phone, an email, a physical address and a
 * mailing address. LoadPersonInfo fetches the saved settings into _currentSettings and fills the
 * ValidatableObject fields. The Changed and Allow...Save properties compare those fields against
 * that snapshot and run their validations. The save commands check that the person is trusted,
 * then SavePhoneEmail or SaveAddresses send a request and read each item's outcome from the
 * reply's Params into a ContactInfoPartialViewModel, which picks the result page. A 22009
 * Unauthorized reply routes to an OTP confirmation screen through _settingsOtpDetails, and
 * ViewAppearing replays the save when it finds that object marked SafeToUpdate; a 140000
 * compliance reply instead flags fields and shows messages per address.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Settings;
using ValvaLor.Core.Services;
using ValvaLor.Core.Validations;
using ValvaLor.Core.ViewModels.Cards;
using ValvaLor.Core.ViewModels.Settings;
using ValvaLor.Core.ViewModels.Shared;
using MvvmCross.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Settings
{
    /// <summary>
    /// Takes a string navigation parameter, which Prepare stores and ViewAppearing exposes as
    /// ScrollToSection.
    /// </summary>
    public class ContactInfoViewModel : BaseViewModel<string>
    {
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// Last saved snapshot from the server. Every Changed property returns false while it is
        /// null, and successful saves write the new values back into it so the Changed checks go
        /// false again.
        /// </summary>
        private PersonSettingsResponse _currentSettings;
        /// <summary>
        /// Carries the OTP context: which kind of save is waiting (PhoneEmail or Address) and
        /// whether it may run. Both save methods clear SafeToUpdate first, so ViewAppearing replays
        /// a save at most once each time the flag is set.
        /// </summary>
        private SettingsOtpDetails _settingsOtpDetails;
        /// <summary>
        /// Set only after LoadPersonInfo finishes, so a later ViewAppearing skips the fetch and
        /// keeps the user's unsaved edits.
        /// </summary>
        private bool _dataLoaded = false;

        private readonly IPlatformService _platformService;
        private readonly Config _config;
        private bool _physicalComplianceErrorTextVisible;
        private string _physicalComplianceErrorText;
        private bool _mailingComplianceErrorTextVisible;
        private string _mailingComplianceErrorText;
        private string _scrollToSection;

        protected override string CaptureId => "settings.viewContactInfo";
        /// <summary>
        /// Rebuilt from States on each read. The state index fields are positions in this list, so
        /// they keep their meaning only while States keeps the same keys in the same order. IndexOf
        /// yields -1 for a code that is missing or null.
        /// </summary>
        public IList<string> StateKeysList => States.Keys.ToList();

        /// <summary>
        /// Visibility and text are set together by SaveAddresses on a compliance reply and reset
        /// together by ClearAddressComplianceErrors.
        /// </summary>
        public bool IsPhysicalComplianceErrorTextVisible { get => _physicalComplianceErrorTextVisible; set => SetProperty(ref _physicalComplianceErrorTextVisible, value); }
        public string PhysicalComplianceErrorText { get => _physicalComplianceErrorText; set => SetProperty(ref _physicalComplianceErrorText, value); }
        public bool IsMailingComplianceErrorTextVisible { get => _mailingComplianceErrorTextVisible; set => SetProperty(ref _mailingComplianceErrorTextVisible, value); }
        public string MailingComplianceErrorText { get => _mailingComplianceErrorText; set => SetProperty(ref _mailingComplianceErrorText, value); }
        public string ScrollToSection { get => _scrollToSection; set => SetProperty(ref _scrollToSection, value); }

        public string ContactChangeLabel => GetText("ContactChangeLabel");
        //Post Contact change options
        private readonly String ChangeStatusSuccess = "Successful";
        /// <summary>
        /// Matched against the status part of each Params value returned by a save, meaning the
        /// text before any ':'.
        /// </summary>
        private readonly String ChangeStatusFailed = "Failed";
        /// <summary>
        /// Completed after the first load or after a replayed save in ViewAppearing. TrySetResult
        /// turns every later completion attempt into a no-op, so awaiting it only tells that one of
        /// these finished.
        /// </summary>
        public TaskCompletionSource<bool> ViewLoaded = new TaskCompletionSource<bool>();

        public ContactInfoViewModel(
            Config config,
            IPlatformService platformService,
            IUserModel userService,
            IDialogs userDialogs) : base()
        {
            this._userService = userService;
            this._userDialogs = userDialogs;
            _config = config;
            _platformService = platformService;
            _settingsOtpDetails = new SettingsOtpDetails();
            // Rules are added once here; the Allow...Save properties call Validate on each field,
            // which works from these lists.
            AddValidations();
            // Listening to its own PropertyChanged lets IsSameAddress react whether it is set from
            // the view or by ValidateSameAddress.
            PropertyChanged += ContactInfoViewModel_PropertyChanged;
        }

        private void ContactInfoViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only a change to true acts; unchecking leaves the physical fields as they are.
            if (e.PropertyName == nameof(IsSameAddress))
            {
                if (IsSameAddress)
                {
                    CopyMailingToPhysical();
                }
            }
        }

        /// <summary>
        /// Copies one way, from mailing into physical, including the state index. When
        /// ValidateSameAddress sets IsSameAddress to true the two sets already match, so the copy
        /// changes nothing; it takes effect when the view checks the box while the addresses
        /// differ.
        /// </summary>
        private void CopyMailingToPhysical()
        {
            AddressLine1.Value = MailingAddressLine1.Value;
            AddressLine2.Value = MailingAddressLine2.Value;
            City.Value = MailingCity.Value;
            StateIndex.Value = MailingStateIndex.Value;
            Zip.Value = MailingZip.Value;
        }

        private IMvxCommand _validatePhoneEmailCommand;
        /// <summary>
        /// Raising AllowPhoneEmailSave makes a bound view read it again, which reruns the phone and
        /// email validations.
        /// </summary>
        public IMvxCommand ValidatePhoneEmailCommand => _validatePhoneEmailCommand ?? (_validatePhoneEmailCommand = new MvxCommand(() =>
        {
            RaisePropertyChanged(nameof(AllowPhoneEmailSave));
        }));

        private IMvxCommand _validatePhysicalAddressCommand;
        /// <summary>
        /// After revalidating, ValidateSameAddress recomputes IsSameAddress, so the box unchecks as
        /// soon as an edit makes the physical and mailing addresses differ.
        /// </summary>
        public IMvxCommand ValidatePhysicalAddressCommand => _validatePhysicalAddressCommand ?? (_validatePhysicalAddressCommand = new MvxCommand(() =>
        {
            RaisePropertyChanged(nameof(AllowAddressesSave));
            ValidateSameAddress();
        }));

        private IMvxCommand _validateMailingAddressCommand;
        public IMvxCommand ValidateMailingAddressCommand => _validateMailingAddressCommand ?? (_validateMailingAddressCommand = new MvxCommand(() =>
        {
            RaisePropertyChanged(nameof(AllowAddressesSave));
            ValidateSameAddress();
        }));

        private IMvxCommand _goToPartnerUrlCommand;
        public IMvxCommand GoToPartnerUrlCommand => _goToPartnerUrlCommand ?? (_goToPartnerUrlCommand = new MvxCommand(() =>
        {
            _platformService.OpenUri(_config.ValvaLor.WebWrapUrls.PartnerUrl);
        }));


        private bool _isSameAddress;
        public bool IsSameAddress
        {
            get => _isSameAddress;
            set => SetProperty(ref _isSameAddress, value);
        }

        private ValidatableObject<string> _phoneNumber = new ValidatableObject<string>();
        public ValidatableObject<string> PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        private ValidatableObject<string> _emailAddress = new ValidatableObject<string>();
        public ValidatableObject<string> EmailAddress
        {
            get => _emailAddress;
            set => SetProperty(ref _emailAddress, value);
        }

        private ValidatableObject<string> _addressLine1 = new ValidatableObject<string>();
        public ValidatableObject<string> AddressLine1
        {
            get => _addressLine1;
            set => SetProperty(ref _addressLine1, value);
        }

        private ValidatableObject<string> _addressLine2 = new ValidatableObject<string>();
        public ValidatableObject<string> AddressLine2
        {
            get => _addressLine2;
            set => SetProperty(ref _addressLine2, value);
        }

        private ValidatableObject<string> _city = new ValidatableObject<string>();
        public ValidatableObject<string> City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        /// <summary>
        /// Holds a position in StateKeysList rather than a state code, and -1 means no match.
        /// SaveAddresses turns the position back into a code.
        /// </summary>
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

        private ValidatableObject<string> _mailingAddressLine1 = new ValidatableObject<string>();
        public ValidatableObject<string> MailingAddressLine1
        {
            get => _mailingAddressLine1;
            set => SetProperty(ref _mailingAddressLine1, value);
        }

        private ValidatableObject<string> _mailingAddressLine2 = new ValidatableObject<string>();
        public ValidatableObject<string> MailingAddressLine2
        {
            get => _mailingAddressLine2;
            set => SetProperty(ref _mailingAddressLine2, value);
        }

        private ValidatableObject<string> _mailingCity = new ValidatableObject<string>();
        public ValidatableObject<string> MailingCity
        {
            get => _mailingCity;
            set => SetProperty(ref _mailingCity, value);
        }

        private ValidatableObject<int> _mailingStateIndex = new ValidatableObject<int>();
        public ValidatableObject<int> MailingStateIndex
        {
            get => _mailingStateIndex;
            set => SetProperty(ref _mailingStateIndex, value);
        }

        private ValidatableObject<string> _mailingZip = new ValidatableObject<string>();
        public ValidatableObject<string> MailingZip
        {
            get => _mailingZip;
            set => SetProperty(ref _mailingZip, value);
        }

        /// <summary>
        /// Military entries come first and the states after them, so the military keys head
        /// StateKeysList. ToDictionary throws if the two sources share a key.
        /// </summary>
        public Dictionary<string, string> States = StateDataSource.Military.Concat(StateDataSource.States)
            .ToDictionary(x => x.Key, x => x.Value);

        public bool AllowPhoneEmailSave
        {
            get
            {
                if (_currentSettings == null) return false;

                // Each Validate result goes into a local before the values are combined, so every
                // field is validated on each read instead of stopping at the first false one.
                var isPhoneValid = PhoneNumber.Validate();
                var isEmailValid = EmailAddress.Validate();

                return PhoneEmailChanged && isEmailValid && isPhoneValid;
            }
        }

        public bool PhoneEmailChanged
        {
            get
            {
                if (_currentSettings == null) return false;

                // Email is compared as typed, while the phone has its mask stripped first, so
                // "(123) 456-7890" matches a saved "1234567890". A null saved value counts as
                // empty.
                return EmailAddress.Value != (_currentSettings.PrimaryEmail ?? "") ||
                       RemovePhoneMask(PhoneNumber.Value) != (_currentSettings.PrimaryPhone ?? "");
            }
        }

        public bool AllowAddressesSave
        {
            get
            {
                // The || short-circuits: when the physical address can be saved, the mailing
                // fields are not validated on this read.
                return AllowPhysicalAddressSave || AllowMailingAddressSave;
            }
        }

        public bool AllowPhysicalAddressSave
        {
            get
            {
                if (_currentSettings == null) return false;

                var isAddressLine1Valid = AddressLine1.Validate();
                var isAddressLine2Valid = AddressLine2.Validate();
                var isCityValid = City.Validate();
                var isStateValid = StateIndex.Validate();
                var isZipValid = Zip.Validate();

                return PhysicalAddressChanged && isAddressLine1Valid && isAddressLine2Valid && isCityValid && isStateValid && isZipValid;                
            }
        }

        public bool PhysicalAddressChanged
        {
            get
            {
                if (_currentSettings == null) return false;

                // The state check compares against IndexOf of the saved code, so a saved code
                // missing from States gives -1 and equals an unselected state. The zip is compared
                // without its dash, e.g. "12345-6789" against "123456789".
                bool addressChanged = (AddressLine1.Value != (_currentSettings.PhysicalAddress?.AddressLine1 ?? "") ||
                       AddressLine2.Value != (_currentSettings.PhysicalAddress?.AddressLine2 ?? "") ||
                       City.Value != (_currentSettings.PhysicalAddress?.CityName ?? "") ||
                       StateIndex.Value != StateKeysList.IndexOf(_currentSettings.PhysicalAddress?.StateCode) ||
                       RemoveZipMask(Zip.Value) != (_currentSettings.PhysicalAddress?.ZipCode ?? ""));

                // Reading this property has a side effect: when the physical fields are back to
                // their saved values, the compliance messages and field highlights left by an
                // earlier rejected save are cleared for both addresses.
                if (!addressChanged)
                {
                    ClearAddressComplianceErrors();
                }

                return addressChanged;
            }
        }

        public bool AllowMailingAddressSave
        {
            get
            {
                if (_currentSettings == null) return false;

                var isAddressLine1Valid = MailingAddressLine1.Validate();
                var isAddressLine2Valid = MailingAddressLine2.Validate();
                var isCityValid = MailingCity.Validate();
                var isStateValid = MailingStateIndex.Validate();
                var isZipValid = MailingZip.Validate();

                return MailingAddressChanged && isAddressLine1Valid && isAddressLine2Valid && isCityValid && isStateValid && isZipValid;
            }
        }

        public bool MailingAddressChanged
        {
            get
            {
                if (_currentSettings == null) return false;

                return MailingAddressLine1.Value != (_currentSettings.MailingAddress?.AddressLine1 ?? "") ||
                       MailingAddressLine2.Value != (_currentSettings.MailingAddress?.AddressLine2 ?? "") ||
                       MailingCity.Value != (_currentSettings.MailingAddress?.CityName ?? "") ||
                       MailingStateIndex.Value != StateKeysList.IndexOf(_currentSettings.MailingAddress?.StateCode) ||
                       RemoveZipMask(MailingZip.Value) != (_currentSettings.MailingAddress?.ZipCode ?? "");
            }
        }

        private void AddValidations()
        {
            PhoneNumber.Validations.Add(new IsNotNullOrEmptyRule<string>());
            PhoneNumber.Validations.Add(new PhoneFormatRule("-"));

            EmailAddress.Validations.Add(new IsNotNullOrEmptyRule<string>());
            EmailAddress.Validations.Add(new EmailFormatRule());

            AddressLine1.Validations.Add(new IsNotNullOrEmptyRule<string>());
            City.Validations.Add(new IsNotNullOrEmptyRule<string>());
            // State fields hold an index, so their rule takes -1 as its bound, which is the value
            // IndexOf gives for an unknown code.
            StateIndex.Validations.Add(new GreaterThanRule(-1));
            Zip.Validations.Add(new IsNotNullOrEmptyRule<string>());
            Zip.Validations.Add(new ZipCodeFormatRule());

            MailingAddressLine1.Validations.Add(new IsNotNullOrEmptyRule<string>());
            MailingCity.Validations.Add(new IsNotNullOrEmptyRule<string>());
            MailingStateIndex.Validations.Add(new GreaterThanRule(-1));
            MailingZip.Validations.Add(new IsNotNullOrEmptyRule<string>());
            MailingZip.Validations.Add(new ZipCodeFormatRule());
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();

            // The fetch runs on a background task with skeleton loading shown meanwhile, and the
            // flag is set only after the fetch finishes.
            if (!_dataLoaded)
            {
                Task.Run(async () =>
                {
                    StartSkeletonLoading();
                    await LoadPersonInfo(); 
                    StopSkeletonLoading();
                    _dataLoaded = true;
                    ViewLoaded?.TrySetResult(true);
                });
            }

            // When the view appears with SafeToUpdate set, the save that a 22009 reply interrupted
            // is run again for the matching kind. The save clears SafeToUpdate first, so a further
            // appearance does not repeat it.
            if (_settingsOtpDetails.SafeToUpdate && _settingsOtpDetails.OtpSettingsType == ValvaLor.Api.Enums.OtpSettingsType.PhoneEmail)
            {
                Task.Run(async () =>
                {
                    await SavePhoneEmail();
                    ViewLoaded?.TrySetResult(true);
                });
            }

            if (_settingsOtpDetails.SafeToUpdate && _settingsOtpDetails.OtpSettingsType == ValvaLor.Api.Enums.OtpSettingsType.Address)
            {
                Task.Run(async () =>
                {
                    await SaveAddresses();
                    ViewLoaded?.TrySetResult(true);
                });
            }

            // Set on every appearance from the Prepare parameter, so the view gets the same
            // section to scroll to each time it shows.
            ScrollToSection = _parameter;
        }


        private string _parameter;
        /// <summary>
        /// Only stores the navigation parameter; ViewAppearing applies it later.
        /// </summary>
        public override void Prepare(string parameter)
        {
            _parameter = parameter;
        }

        public async Task LoadPersonInfo()
        {
            // Null parts of the reply become "" so that the Changed properties, which also treat
            // null as "", start out false.
            _currentSettings = await _userService.GetPersonSettings();
            _currentSettings.AlternatePhone = _currentSettings.AlternatePhone ?? "";

            PhoneNumber.Value = _currentSettings.PrimaryPhone ?? "";
            EmailAddress.Value = _currentSettings.PrimaryEmail ?? "";

            AddressLine1.Value = _currentSettings.PhysicalAddress?.AddressLine1 ?? "";
            AddressLine2.Value = _currentSettings.PhysicalAddress?.AddressLine2 ?? "";
            City.Value = _currentSettings.PhysicalAddress?.CityName ?? "";
            // Stores the state as its position in StateKeysList; a code missing from States
            // becomes -1.
            StateIndex.Value = StateKeysList.IndexOf(_currentSettings.PhysicalAddress?.StateCode);
            Zip.Value = _currentSettings.PhysicalAddress?.ZipCode ?? "";

            MailingAddressLine1.Value = _currentSettings.MailingAddress?.AddressLine1 ?? "";
            MailingAddressLine2.Value = _currentSettings.MailingAddress?.AddressLine2 ?? "";
            MailingCity.Value = _currentSettings.MailingAddress?.CityName ?? "";
            MailingStateIndex.Value = StateKeysList.IndexOf(_currentSettings.MailingAddress?.StateCode);
            MailingZip.Value = _currentSettings.MailingAddress?.ZipCode ?? "";

            // Sets IsSameAddress from the loaded values, so the box starts checked when both saved
            // addresses match.
            ValidateSameAddress();
        }

        private void ValidateSameAddress()
            => IsSameAddress = AddressLine1.Value == MailingAddressLine1.Value &&
                AddressLine2.Value == MailingAddressLine2.Value &&
                City.Value == MailingCity.Value &&
                StateIndex.Value == MailingStateIndex.Value &&
                Zip.Value == MailingZip.Value;

        /// <summary>
        /// Strips '-', '(', ')' and spaces, so "(123) 456-7890" gives "1234567890". Other
        /// characters, such as '+' or '.', are kept.
        /// </summary>
        private string RemovePhoneMask(string maskedPhoneNumber) => maskedPhoneNumber.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");
        /// <summary>
        /// Only '-' is removed: "12345-6789" gives "123456789".
        /// </summary>
        private string RemoveZipMask(string maskedZipCode) => maskedZipCode.Replace("-", "");

        private IMvxAsyncCommand _savePhoneEmailCommand;
        /// <summary>
        /// Can execute only while the phone or email differs from the saved values. A null person
        /// does nothing, and an untrusted person goes through ConfirmActivateDebitCard instead of a
        /// save.
        /// </summary>
        public IMvxAsyncCommand SavePhoneEmailCommand => _savePhoneEmailCommand ?? (_savePhoneEmailCommand = new MvxAsyncCommand(async () =>
        {
            var person = await GetPerson();

            if (person != null)
            {
                if (person.IsTrusted)
                {
                    await SavePhoneEmail();
                }
                else
                {
                    await ConfirmActivateDebitCard();
                }
            }
        }, () => PhoneEmailChanged));

        /// <summary>
        /// Wraps TrustedHelper.GetPerson so that both save commands get the person through one
        /// overridable method.
        /// </summary>
        public virtual async Task<PersonResponse> GetPerson()
        {
            return await TrustedHelper.GetPerson(_userService);
        }
        public virtual async Task ConfirmActivateDebitCard()
        {
            await RDCHelper.ConfirmActivateDebitCard(NavigationService);
        }

        /// <summary>
        /// Logs only for the two address keys; phone and email changes are not logged here. It runs
        /// successAction when the status is Successful, failedAction when it is Failed, and neither
        /// for any other status. A key absent from the dictionary counts as Failed through
        /// LookupParamMatch.
        /// </summary>
        public void CheckValueForChange(Dictionary<string, object> dictionary, string matchKey, Action successAction, Action failedAction)
        {
            if (matchKey == "mailing Address Change")
                LogCommand("settings.setMailingAddress", null, FunctionalLoggingEventType.changed);
            else if (matchKey == "physical Address Change")
                LogCommand("settings.setPhysicalAddress", null, FunctionalLoggingEventType.changed);

            String value = LookupParamMatch(dictionary, matchKey);

            if (value.IsSameAs(ChangeStatusSuccess))
            {
                successAction.Invoke();
            }
            else if (value.IsSameAs(ChangeStatusFailed))
            {
                failedAction.Invoke();
            }
        }

        public async Task SavePhoneEmail()
        {
            // Cleared before the request so that a later ViewAppearing cannot replay this save
            // while it runs or after it ends.
            _settingsOtpDetails.SafeToUpdate = false;

            //save code here
            var request = new UpdateEmailPhoneRequest
            {
                PrimaryPhoneNumber = RemovePhoneMask(PhoneNumber.Value),
                PrimaryEmail = EmailAddress.Value,
            };

            // The loading dialog is disposed when this block exits, including through the early
            // return on the OTP path.
            using (var userDialog = _userDialogs.Loading())
            {
                var response = await _userService.UpdateEmailPhone(request);

                var someModel = new ContactInfoPartialViewModel();
                var hasUnknownFailure = false;
                // On an OK reply with code 30020, each CheckValueForChange sets a success or
                // failure flag. For example, Params of {"primary Phone Number Change":
                // "Successful", "primary Email Change": "Failed: reason"} mark the phone as a
                // success and the email as a failure, which leads to UpdateSome.
                if (response?.StatusCode == HttpStatusCode.OK && response?.Code == 30020)
                {
                    CheckValueForChange(response.Params, "primary Phone Number Change",
                        () =>
                        {
                            // Saves only the digits into the snapshot, so "(123) 456-7890" becomes
                            // "1234567890" and PhoneEmailChanged goes false after a success.
                            var primaryPhoneNumber = new string(PhoneNumber.Value.ToCharArray().Where(c => char.IsDigit(c)).ToArray());
                            _currentSettings.PrimaryPhone = primaryPhoneNumber;
                            someModel.IsPrimaryPhoneSuccess = true;
                        },
                        () =>
                            someModel.IsPrimaryPhoneFailed = true);

                    CheckValueForChange(response.Params, "primary Email Change",
                        () =>
                        {
                            _currentSettings.PrimaryEmail = EmailAddress.Value;
                            someModel.IsPrimaryEmailSuccess = true;
                        },
                        () =>
                            someModel.IsPrimaryEmailFailed = true);

                }
                else if (response?.StatusCode == HttpStatusCode.Unauthorized && response?.Code == 22009)
                {
                    // The OTP details take the saved phone and email, not the edited ones. The
                    // edits stay in the fields for the replayed save when the view reappears.
                    _settingsOtpDetails.Phone = _currentSettings.PrimaryPhone;
                    _settingsOtpDetails.Email = _currentSettings.PrimaryEmail;
                    _settingsOtpDetails.OtpSettingsType = ValvaLor.Api.Enums.OtpSettingsType.PhoneEmail;
                    await NavigationService.Navigate<SettingsConfirmationMethodViewModel, SettingsOtpDetails>(_settingsOtpDetails);
                    return;
                }
                else
                {
                    hasUnknownFailure = true;
                }

                // A mix of successes and failures goes to UpdateSome; failures alone, or a reply
                // that matches neither branch (including null), go to UpdateFailed; anything else
                // goes to UpdateSuccess. A 30020 reply whose values are neither status sets no
                // flags and so ends in UpdateSuccess.
                if (someModel.HasSuccesses() && someModel.HasFailures())
                {
                    await UpdateSome(someModel);
                }
                else if (someModel.HasFailures() || hasUnknownFailure)
                {
                    await UpdateFailed();
                }
                else
                {
                    await UpdateSuccess();
                }

                // Raised so the view checks again whether saving is allowed, now measured against
                // the updated snapshot.
                RaisePropertyChanged(nameof(AllowPhoneEmailSave));
            }
        }

        private IMvxAsyncCommand _saveAddressesCommand;
        /// <summary>
        /// Enabled while either address differs from its saved value, even when validation would
        /// fail. The trust check and its outcomes are the same as in SavePhoneEmailCommand.
        /// </summary>
        public IMvxAsyncCommand SaveAddressesCommand => _saveAddressesCommand ??
            (_saveAddressesCommand = new MvxAsyncCommand(async () =>
                {
                    var person = await GetPerson();

                    if (person != null)
                    {
                        if (person.IsTrusted)
                        {
                            await SaveAddresses();
                        }
                        else
                        {
                            await ConfirmActivateDebitCard();
                        }
                    }
                }, () => PhysicalAddressChanged || MailingAddressChanged));


        public async Task SaveAddresses()
        {
            _settingsOtpDetails.SafeToUpdate = false;

            // A negative physical state index falls back to the saved physical state code, while
            // the mailing state index is used directly. Both zips are sent without dashes.
            var request = new UpdateAddressesRequest
            {
                PhysicalAddressLine1 = AddressLine1.Value,
                PhysicalAddressLine2 = AddressLine2.Value,
                PhysicalCityName = City.Value,
                PhysicalStateCode = StateIndex.Value >= 0 ? StateKeysList[StateIndex.Value] : _currentSettings.PhysicalAddress?.StateCode,
                PhysicalZipCode = RemoveZipMask(Zip.Value),
                MailingAddressLine1 = MailingAddressLine1.Value,
                MailingAddressLine2 = MailingAddressLine2.Value,
                MailingCityName = MailingCity.Value,
                MailingStateCode = StateKeysList[MailingStateIndex.Value],
                MailingZipCode = RemoveZipMask(MailingZip.Value)
            };

            using (var userDialog = _userDialogs.Loading())
            {
                var response = await _userService.UpdateAddresses(request);

                var someModel = new ContactInfoPartialViewModel();
                var hasUnknownFailure = false;
                // Errors from a previous attempt are cleared before the reply is read, so only the
                // problems in the current reply are shown.
                ClearAddressComplianceErrors();

                // With code 30021 each address is checked on its own. A success copies the sent
                // values into the snapshot, with the state as a code and the zip without dashes,
                // so that address's Changed property goes false.
                if (response?.StatusCode == HttpStatusCode.OK && response?.Code == 30021)
                {
                    CheckValueForChange(response.Params, "mailing Address Change",
                        () =>
                        {
                            someModel.IsMailingAddressSuccess = true;
                            _currentSettings.MailingAddress.AddressLine1 = MailingAddressLine1.Value;
                            _currentSettings.MailingAddress.AddressLine2 = MailingAddressLine2.Value;
                            _currentSettings.MailingAddress.CityName = MailingCity.Value;
                            _currentSettings.MailingAddress.StateCode = StateKeysList[MailingStateIndex.Value];
                            _currentSettings.MailingAddress.ZipCode = RemoveZipMask(MailingZip.Value);
                        },
                        () =>
                            someModel.IsMailingAddressFailed = true);

                    CheckValueForChange(response.Params, "physical Address Change",
                        () =>
                        {
                            someModel.IsPhysicalAddressSuccess = true;
                            _currentSettings.PhysicalAddress.AddressLine1 = AddressLine1.Value;
                            _currentSettings.PhysicalAddress.AddressLine2 = AddressLine2.Value;
                            _currentSettings.PhysicalAddress.CityName = City.Value;
                            // Uses the code that was sent, which may be the saved fallback when no
                            // state index was selected.
                            _currentSettings.PhysicalAddress.StateCode = request.PhysicalStateCode;
                            _currentSettings.PhysicalAddress.ZipCode = RemoveZipMask(Zip.Value);
                        },
                         () => someModel.IsPhysicalAddressFailed = true);

                }
                else if (response?.StatusCode == HttpStatusCode.BadRequest && response?.Code == 140000)
                {
                    // On BadRequest with code 140000 the reply lists compliance problems. Params
                    // are copied into a dictionary with OrdinalIgnoreCase keys so that the enum
                    // descriptions match regardless of case.
                    var details = response?.Payload?.ComplianceDetails;

                    if (details != null && details.Count() > 0 && response.Params != null)
                    {
                        //ignore case when comparing dictionary key values
                        var comparer = StringComparer.OrdinalIgnoreCase;
                        var messages = new Dictionary<string, object>(response.Params, StringComparer.OrdinalIgnoreCase);

                        // Each detail highlights the fields named by its
                        // InvalidFieldIndicatorFlag. A Both detail highlights both addresses but
                        // sets no message; Mailing and Physical details also show a matching
                        // message under their address. When several details of one type carry
                        // messages, the last one wins.
                        foreach (var addressDetail in details)
                        {
                            if (addressDetail != null)
                            {
                                var matchingMessage = FindMatchingExceptionText(addressDetail, messages);

                                switch (addressDetail.InputType)
                                {
                                    case AddressComplianceDetailInputType.Both:
                                        HighlightMailingAddressFields(addressDetail.InvalidFieldIndicatorFlag);
                                        HighlightPhysicalAddressFields(addressDetail.InvalidFieldIndicatorFlag);
                                        break;
                                    case AddressComplianceDetailInputType.Mailing:
                                        HighlightMailingAddressFields(addressDetail.InvalidFieldIndicatorFlag);
                                        if (matchingMessage != null)
                                        {
                                            IsMailingComplianceErrorTextVisible = true;
                                            MailingComplianceErrorText = matchingMessage;
                                        }
                                        break;
                                    case AddressComplianceDetailInputType.Physical:
                                        HighlightPhysicalAddressFields(addressDetail.InvalidFieldIndicatorFlag);
                                        if (matchingMessage != null)
                                        {
                                            IsPhysicalComplianceErrorTextVisible = true;
                                            PhysicalComplianceErrorText = matchingMessage;
                                        }
                                        break;
                                }
                            }
                        }
                    }

                    // Returns with no result page, leaving the user on this screen with the
                    // highlights; the property refresh and page removal below are skipped.
                    return;
                }
                else if (response?.StatusCode == HttpStatusCode.Unauthorized && response?.Code == 22009)
                {
                    // The same OTP hand-off as in SavePhoneEmail, but with the Address type so
                    // that ViewAppearing replays SaveAddresses.
                    _settingsOtpDetails.Phone = _currentSettings.PrimaryPhone;
                    _settingsOtpDetails.Email = _currentSettings.PrimaryEmail;
                    _settingsOtpDetails.OtpSettingsType = ValvaLor.Api.Enums.OtpSettingsType.Address;
                    await NavigationService.Navigate<SettingsConfirmationMethodViewModel, SettingsOtpDetails>(_settingsOtpDetails);
                    return;
                }
                else
                {
                    hasUnknownFailure = true;
                }

                if (someModel.HasSuccesses() && someModel.HasFailures())
                {
                    await UpdateSome(someModel);
                }
                else if (someModel.HasFailures() || hasUnknownFailure)
                {
                    await UpdateFailed();
                }
                else
                {
                    await UpdateSuccess();
                }

                // Raised so the view checks AllowAddressesSave again against the updated snapshot.
                RaisePropertyChanged(nameof(AllowAddressesSave));

                //post save we need to update the edit card page address values (like physical address)
                NavigationService.RemovePreviousPage(typeof(ManageCardViewModel)); //disables on the fly updates to card - as we are handing the update the card as TAB to get refreshed
            }
        }

        /// <summary>
        /// Walks bit positions from 0 up to one less than the number of AddressPolicyExceptions
        /// names and stops at the lowest bit set in AddressPolicyExceptionFlag. If that bit is a
        /// defined enum value, its description is looked up in messages, and a missing entry gives
        /// null. Example: flag 6 (binary 110) skips bit 0, stops at bit 1 (value 2) and returns
        /// only that value's message; value 4 is never tried.
        /// </summary>
        private string FindMatchingExceptionText(AddressComplianceDetail addressDetail, Dictionary<string, object> messages)
        {
            for (int i = 0; i < Enum.GetNames(typeof(AddressPolicyExceptions)).Length; i++)
            {
                long flag = 1 << i;

                if ((addressDetail.AddressPolicyExceptionFlag & flag) != 0)
                {
                    if (Enum.IsDefined(typeof(AddressPolicyExceptions), (AddressPolicyExceptions)flag))
                    {
                        var enumValue = (AddressPolicyExceptions)Enum.ToObject(typeof(AddressPolicyExceptions), flag);
                        var messageText = messages.TryGetValue(enumValue.GetDescription(), out var message) ? (string)message : null; //returns description attribute

                        if (messageText != null)
                            return messageText;
                    }

                    break;
                }
            }

            return null;
        }

        /// <summary>
        /// Resets both messages, then calls the highlight methods with their default of 0, which
        /// marks every address field compliant.
        /// </summary>
        private void ClearAddressComplianceErrors()
        {
            IsMailingComplianceErrorTextVisible = false;
            MailingComplianceErrorText = "";
            IsPhysicalComplianceErrorTextVisible = false;
            PhysicalComplianceErrorText = "";
            HighlightPhysicalAddressFields();
            HighlightMailingAddressFields();
        }

        private void HighlightMailingAddressFields(long invalidFieldIndicatorFlag = 0)
        {
            _mailingAddressLine1.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.AddressLine1) == 0;
            _mailingAddressLine2.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.AddressLine2) == 0;
            _mailingCity.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.City) == 0;
            _mailingStateIndex.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.State) == 0;
            _mailingZip.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.Zipcode) == 0;
        }

        /// <summary>
        /// Applies the same bit test as the mailing version, to the physical fields.
        /// </summary>
        private void HighlightPhysicalAddressFields(long invalidFieldIndicatorFlag = 0)
        {
            _addressLine1.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.AddressLine1) == 0;
            _addressLine2.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.AddressLine2) == 0;
            _city.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.City) == 0;
            _stateIndex.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.State) == 0;
            _zip.IsCompliant = (invalidFieldIndicatorFlag & (long)ComplianceInvalidFieldIndicator.Zipcode) == 0;
        }

        /// <summary>Returns the status part of the value whose key matches, or Failed when no key matches.</summary>
        public String LookupParamMatch(Dictionary<string, object> dictionary, string matchKey)
        {
            foreach (var key in dictionary.Keys)
            {
                if (matchKey.IsSameAs(key))
                {
                    string value = (string) dictionary[key];

                    // Keys are compared with IsSameAs, and the first matching key wins. Only the
                    // part before the first ':' is returned, so "Failed: address not valid" gives
                    // "Failed", while "Successful" with no colon is returned whole.
                    if (value.Contains(":"))
                    {
                        string[] values = value.Split(':');
                        return values[0];
                    }
                    else
                    {
                        return (string) dictionary[key];
                    }
                }
            }

            return ChangeStatusFailed;
        }

        /// <summary>Takes reason dictionary and returns matching error message or null.</summary>
        public String LookupFailedErrorMessage(Dictionary<string, object> dictionary, string matchKey)
        {
            foreach (var key in dictionary.Keys)
            {
                if (matchKey.IsSameAs(key))
                {
                    string value = (string) dictionary[key];

                    // Only a value shaped like "Failed: message" yields text. "Failed:  No match "
                    // gives "No match", "Failed:" gives null and "Successful: x" gives null. When
                    // there are more colons, only the part between the first and second is
                    // returned.
                    if (value.Contains(":"))
                    {
                        string[] values = value.Split(':');

                        if (values[0].IsSameAs(ChangeStatusFailed))
                        {
                            string trimmedString = values[1].Trim();

                            if (trimmedString.Length > 0)
                            {
                                return trimmedString;
                            }
                        }
                    }

                    return null;
                }
            }

            return null;
        }

        private IMvxAsyncCommand _backCommand;
        /// <summary>
        /// Closes at once when nothing differs from the saved snapshot. Otherwise it asks through
        /// DiscardChanges and stays on the screen if the answer is no.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            if (PhoneEmailChanged || PhysicalAddressChanged || MailingAddressChanged)
            {
                var discardChanges = await DiscardChanges(); //before backing out we verify that's what they want

                if (!discardChanges)
                {
                    return;
                }
            }

            await NavigationService.Close();
        });

        #region navigation override methods
        /// <summary>
        /// Each result page is reached through its own virtual method, so a subclass can change
        /// where a save ends without touching the save logic.
        /// </summary>
        public virtual async Task UpdateSuccess()
        {
            await NavigationService.Navigate<ContactInfoUpdatedViewModel>();
        }

        public virtual async Task UpdateSome(ContactInfoPartialViewModel someModel)
        {
            await NavigationService.Navigate<ContactInfoUpdatedSomeViewModel, ContactInfoPartialViewModel>(someModel);
        }

        public virtual async Task UpdateFailed()
        {
            await NavigationService.Navigate<ContactInfoUpdatedFailedViewModel>();
        }

        /// <summary>
        /// Shows SettingsHoldUpViewModel and waits for its bool. On true it then shows
        /// SettingsDiscardChangesViewModel and awaits that page's bool without using it, so the
        /// first answer is the one returned.
        /// </summary>
        public virtual async Task<bool> DiscardChanges()
        {
            var shouldDiscardChanges = await NavigationService.Navigate<SettingsHoldUpViewModel, bool>();

            if (shouldDiscardChanges)
            {
                await NavigationService.Navigate<SettingsDiscardChangesViewModel, bool>();
            }

            return shouldDiscardChanges;
        }
        #endregion
    }
}
