/*
 * Loads the signed-in person's shared-account profile when the view appears. A null profile shows
 * an error; otherwise the phone numbers and a one-line name-and-address text are filled in. The
 * first phone number counts as the selected one. Setting the phone list or the nickname also
 * raises change notices for the properties derived from them, so bound views refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using Refit;
using ValvaLor.Core.ViewModels.Dashboard;
using ValvaLor.Api.Requests;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    /// <summary>
    /// Shows the user's own profile details that will be shared with the co-owner, and takes a
    /// nickname.
    /// </summary>
    public class SharedAccountsPersonalInfoViewModel : BaseViewModel
    {
        /// <summary>
        /// The pattern is anchored at both ends and uses *, so an empty string also matches; only
        /// the length check in ContinueEnabled rejects short nicknames.
        /// </summary>
        const string NicknameRegEx = @"^[a-zA-Z0-9 ]*$";

        readonly IAccountModel _accountModel;

        string _nickname;
        string _dataSharingText;
        List<string> _phoneNumbers;

        public SharedAccountsPersonalInfoViewModel(IAccountModel accountModel) : base(null, false) => _accountModel = accountModel;

        /// <summary>
        /// Async void, so an exception from GetCurrent reaches no caller.
        /// </summary>
        public override async void ViewAppeared()
        {
            SharedAccountPersonProfile personProfile = await _accountModel.GetCurrent();
            if (personProfile == null)
            {
               await _logService.ShowError(this, string.Empty);
            }
            else
            {
                // The first formatted phone number becomes SelectedPhoneNumber.
                PhoneNumbers = personProfile.PhoneNumbers.Select(item => item.PhoneNumberFormatted).ToList();
                // An empty StreetAddress2 leaves two spaces in a row, as in "at 1 Main St
                // Springfield, ...".
                DataSharingText = 
                $"{personProfile.FirstName} {personProfile.LastName} at {personProfile.StreetAddress} " +
                $"{personProfile.StreetAddress2} {personProfile.City}, {personProfile.State} {personProfile.PostalCode}";
            }
        }

        protected override string CaptureId => string.Empty;

        public string SelectedPhoneNumber
        {
            // A null or empty list gives null here, which makes ContinueEnabled false.
            get => PhoneNumbers?.FirstOrDefault();
        }

        public List<string> PhoneNumbers
        {
            get => _phoneNumbers;
            set
            {
                SetProperty(ref _phoneNumbers, value);
                // SelectedPhoneNumber has no setter of its own, so its change notice is raised
                // here, where its source list changes.
                RaisePropertyChanged(nameof(SelectedPhoneNumber));
            } 
        }

        public string DataSharingText
        {
            get => _dataSharingText;
            set => SetProperty(ref _dataSharingText, value);
        }

        public string Nickname
        {
            get => _nickname;
            set
            {
                SetProperty(ref _nickname, value);
                // ContinueEnabled is computed from Nickname, so bindings learn of the change only
                // through this call.
                RaisePropertyChanged(nameof(ContinueEnabled));
            } 
        }

        /// <summary>
        /// The nickname needs at least 3 letters, digits or spaces. The phone must be 14
        /// characters, which matches "(555) 123-4567".
        /// </summary>
        public bool ContinueEnabled =>
            Nickname?.Length > 2
            && SelectedPhoneNumber?.Length == 14
            && Regex.IsMatch(Nickname, NicknameRegEx);
    }
}
