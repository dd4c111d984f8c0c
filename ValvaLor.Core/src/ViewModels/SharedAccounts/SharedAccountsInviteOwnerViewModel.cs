/*
 * Collects a nickname and phone number for the person being invited to a shared account, then
 * sends the invitation. Prepare fills the name and phone list from an optional picked contact,
 * preselecting the number when there is exactly one, and keeps the invite settings. Every input
 * setter re-raises InvitationValid. Sending fetches the current profile. For an eligible profile
 * it records the acknowledgement if that is missing, creates the invitation, and routes by the
 * response to the success screen, the ineligible screen or a generic error.
 */
using System;
using System.Net.Http;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using System.Net;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using Refit;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Acr.UserDialogs;
using ValvaLor.Core.Models;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ValvaLor.Core.ViewModels.Money.Money2Money;
using ValvaLor.Core.Models.Money;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SharedAccountsInviteOwnerViewModel : BaseViewModel<(DisplayFriend contact, SharedAccountInviteSettings settings)>
    {
        /// <summary>
        /// Accepts only the masked form: three digits in parentheses, a space, three digits, a
        /// hyphen and four digits, e.g. "(123) 456-7890". Bare digits such as "1234567890" fail.
        /// </summary>
        const string PhoneNumberRegEx = @"^\(\d{3}\)\s\d{3}-\d{4}$";
        /// <summary>
        /// Allows letters, digits, whitespace and hyphens up to 26 characters. The empty string
        /// also matches, so ValidateName adds its own blank check.
        /// </summary>
        const string NameRegEx = @"^[0-9a-zA-Z\s-]{0,26}$";

        readonly IAccountModel _accountModel;

        SharedAccountInviteSettings _settings;
        string _contactName;
        string _phoneNumber = string.Empty;
        List<string> _phoneNumbers;

        /// <summary>
        /// -1 means no number has been picked from the list.
        /// </summary>
        int _selectedPhoneNumberIndex = -1;

        IMvxAsyncCommand _sendInvitationCommand;

        protected override string CaptureId => string.Empty;
        public SharedAccountsInviteOwnerViewModel(IAccountModel accountModel) : base(null, false) => _accountModel = accountModel;
      
        public string ContactName
        {
            get => _contactName;
            set
            {
                SetProperty(ref _contactName, value);
                RaisePropertyChanged(nameof(InvitationValid));
            }
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                SetProperty(ref _phoneNumber, value);
                RaisePropertyChanged(nameof(InvitationValid));
            }
        }

        public List<string> PhoneNumbers 
        { 
            get => _phoneNumbers;
            set 
            {
                SetProperty(ref _phoneNumbers, value);
                RaisePropertyChanged(nameof(InvitationValid));
            }
        }

        public int SelectedPhoneNumberIndex
        {
            get => _selectedPhoneNumberIndex;
            set
            {
                SetProperty(ref _selectedPhoneNumberIndex, value);
                // Copies the picked entry into PhoneNumber, so the number that is sent is the one
                // picked from the list.
                PhoneNumber = PhoneNumbers[_selectedPhoneNumberIndex];
                RaisePropertyChanged(nameof(InvitationValid));
            }
        }

        public string PhoneNumberDescription => string.Format(GetText("PhoneNumberDescriptionLabel"), GetText(ShowPhoneNumberPicker ? "Choose" : "Enter"));
        /// <summary>
        /// True only with two or more numbers. A single number is preselected by Prepare, and a
        /// null list counts as having no picker.
        /// </summary>
        public bool ShowPhoneNumberPicker => PhoneNumbers?.Count > 1;
        /// <summary>
        /// A picked index satisfies the phone half even when the text is not in the masked form. A
        /// single number preselected by Prepare leaves the index at -1, so that number must match
        /// the mask.
        /// </summary>
        public bool InvitationValid => ValidateName(ContactName) && (Regex.IsMatch(PhoneNumber, PhoneNumberRegEx) || SelectedPhoneNumberIndex >= 0);

        public IMvxAsyncCommand SendInvitationCommand => _sendInvitationCommand ?? (_sendInvitationCommand = new MvxAsyncCommand(async () =>
        {
            // A null profile ends the command with nothing sent.
            SharedAccountPersonProfile sharedPersonProfile = await _accountModel.GetCurrent();
            if (sharedPersonProfile != null)
                await SendInvitation(sharedPersonProfile);
        }));

        async Task SendInvitation(SharedAccountPersonProfile sharedPersonProfile)
        {
            // The request strips everything but digits from the phone number, e.g. "(123)
            // 456-7890" is sent as "1234567890".
            SharedAccountInvitationRequest invitationRequest = new SharedAccountInvitationRequest
            {
                Nickname = ContactName,
                PhoneNumber = new string(PhoneNumber.Where(c => char.IsDigit(c)).ToArray()),
                SharedAccountInvitationAccountType = (int)_settings.SharedAccountType,
                AccountId = _settings?.AccountIdToConvert,
            };
  
            // An ineligible profile ends the method with no request, message or navigation.
            if (sharedPersonProfile.IsEligible)
            {
                var acknowledgementSucceeded = true;
                // UpdateAcknowledgement is called only when the profile has not acknowledged yet.
                // A failed update stops before any invitation is created.
                if (!sharedPersonProfile.Acknowledgement)
                    acknowledgementSucceeded = await _accountModel.UpdateAcknowledgement();
                if (acknowledgementSucceeded) 
                {
                    CreateInvitationResponse invitationResponse = await _accountModel.CreateInvitation(invitationRequest);
                    // The null-conditional reads make a null response fail both tests and fall
                    // through to the error branch.
                    if (invitationResponse?.StatusCode == HttpStatusCode.OK)
                    {
                        await NavigationService.Navigate<SharedAccountsInviteSuccessViewModel, string>(ContactName);
                    }
                    else if (invitationResponse?.Code == (int)SharedAccountCodes.AddInvitationFailed)
                    {
                        // Shows one fewer attempt than the profile held before this failed try,
                        // floored at zero, e.g. 3 becomes 2 and 0 stays 0.
                        int velocityRemaining = sharedPersonProfile.VelocityRemaining > 0 ? sharedPersonProfile.VelocityRemaining - 1 : 0 ;
                        await NavigationService.Navigate<SharedAccountsInviteIneligibleViewModel, long>(velocityRemaining);
                    }
                    else
                    {
                        await _logService.ShowError(this, string.Empty, invitationResponse, ErrorType.Account_CreateInvitation, "Shared", "GenericAPIError", null, false);
                    }
                }
            }
        }

        public override void Prepare((DisplayFriend contact, SharedAccountInviteSettings settings) parameter)
        {
            // A null contact, as sent for manual entry, leaves an empty name and an empty list, so
            // nothing is preselected.
            ContactName = parameter.contact?.Name ?? "";
            PhoneNumbers = parameter.contact?.PhoneNumbers ?? new List<string>();
            if (PhoneNumbers.Count == 1)
            {
                PhoneNumber = PhoneNumbers[0];
            }
            _settings = parameter.settings;
        }

        bool ValidateName(string name)
        {
            return !string.IsNullOrWhiteSpace(name) && Regex.IsMatch(name, NameRegEx);
        }
    }
}
