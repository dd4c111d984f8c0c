/*
 * Collects a name and phone number to invite a friend, pre-filled from an optional DisplayFriend.
 * With several numbers the view shows a picker; with one or none it shows a text field.
 * InvitationValid re-checks the form whenever any input changes. Sending strips the phone mask,
 * creates the request and passes the request and the response code to
 * FriendRequestStatusViewModel; other failures show an error. Cancel goes to the dashboard when
 * the user arrived from the get-started page, and otherwise just closes.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using MvvmCross.Commands;

using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using static ValvaLor.Core.Helpers.ApiMessageCodes;
using ValvaLor.Core.Interfaces.ModelLayer;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class InviteFriendsFormViewModel : BaseViewModel<DisplayFriend>
    {
        protected override string CaptureId => string.Empty;
        /// <summary>
        /// Accepts only the masked form with area code in parentheses, a space and a hyphen, for
        /// example "(123) 456-7890".
        /// </summary>
        const string PhoneNumberRegEx = "^\\(\\d{3}\\)\\s\\d{3}-\\d{4}$";
        readonly IMoneyModel _moneyModel;
        readonly IDialogs _userDialogs;
        string _contactName;
        /// <summary>
        /// Starting with an empty string keeps Regex.IsMatch in InvitationValid from being given
        /// null.
        /// </summary>
        string _phoneNumber = string.Empty;
        List<string> _phoneNumbers;
        /// <summary>
        /// -1 means no number has been chosen from the picker.
        /// </summary>
        int _selectedPhoneNumberIndex = -1;

        IMvxAsyncCommand _sendInvitationCommand;
        IMvxAsyncCommand _cancelCommand;

        #region Constructors
        public InviteFriendsFormViewModel(IMoneyModel moneyModel, IDialogs userDialogs)
        {
            _moneyModel = moneyModel;
            _userDialogs = userDialogs;
        }
        #endregion

        #region Properties
        public string ContactName
        {
            get => _contactName;
            set
            {
                SetProperty(ref _contactName, value);
                RaisePropertyChanged(() => InvitationValid);
            }
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                SetProperty(ref _phoneNumber, value);
                RaisePropertyChanged(() => InvitationValid);
            }
        }

        public List<string> PhoneNumbers
        {
            get => _phoneNumbers;
            set
            {
                SetProperty(ref _phoneNumbers, value);
                RaisePropertyChanged(() => InvitationValid);
            }
        }

        public int SelectedPhoneNumberIndex
        {
            get => _selectedPhoneNumberIndex;
            set
            {
                SetProperty(ref _selectedPhoneNumberIndex, value);
                // Choosing from the picker copies that number into PhoneNumber, which is what
                // SendInvitationCommand sends.
                PhoneNumber = PhoneNumbers[_selectedPhoneNumberIndex];
                RaisePropertyChanged(() => InvitationValid);
            }
        }

        /// <summary>
        /// The label text changes between choosing and entering a number, to match the control that
        /// ShowPhoneNumberPicker selects.
        /// </summary>
        public string PhoneNumberDescription => string.Format(GetText("PhoneNumberDescriptionLabel"), GetText(ShowPhoneNumberPicker ? "Choose" : "Enter"));
        /// <summary>
        /// The null-conditional makes this false when PhoneNumbers is null, since null &gt; 1 is
        /// false.
        /// </summary>
        public bool ShowPhoneNumberPicker => (PhoneNumbers?.Count > 1);

        public bool InvitationValid
        {
            // The name must pass the model's check, and the number must either match the mask or
            // have been chosen from the picker, so a picked number is accepted even when it is not
            // in masked form. A single number filled in by Prepare leaves the index at -1, so it
            // must match the mask.
            get => _moneyModel.ValidateFriendName(ContactName) && (Regex.IsMatch(PhoneNumber, PhoneNumberRegEx) || !(SelectedPhoneNumberIndex < 0));
        }
        public IMvxAsyncCommand SendInvitationCommand
        {
            get
            {
                _sendInvitationCommand = _sendInvitationCommand ?? new MvxAsyncCommand(async () =>
                {
                    var friendRequest = new FriendRequest
                    {
                        Nickname = ContactName,
                        Number = RemovePhoneMask(PhoneNumber)
                    };

                    CreateFriendRequestResponse response = await _moneyModel.CreateRequest(friendRequest);

                    // Besides an OK status, response codes 70001 and 70002 also count as outcomes
                    // to show on the status screen; the null-conditionals send a null response to
                    // the error branch.
                    if (response?.StatusCode == HttpStatusCode.OK || response?.Code == 70002 || response?.Code == 70001)
                    {
                        friendRequest.FriendRequestId = response.FriendRequestId;
                        // For code 70001 the link is read from the response's Params under "link";
                        // in all other cases it comes from RequestLink.
                        friendRequest.RequestLink = response.Code == 70001 ? response.Params["link"].ToString() : response.RequestLink;

                        // The raw response code is cast to MoneyMessageCode, and the status screen
                        // uses it to choose its texts and button.
                        await NavigationService.Navigate<FriendRequestStatusViewModel, (FriendRequest, MoneyMessageCode)>((friendRequest, (MoneyMessageCode)response.Code));
                    }
                    else
                        await _logService.ShowError(this, CaptureId, response, ErrorType.InviteFriend_FriendRequestFailed, "Shared", "GenericAPIError");
                });

                return _sendInvitationCommand;
            }
        }

        public IMvxAsyncCommand CancelCommand
        {
            get
            {
                _cancelCommand = _cancelCommand ?? new MvxAsyncCommand(async () =>
                {
                    // The check looks only at the page directly behind this one. Removing the
                    // get-started page before going to the dashboard keeps Back from the dashboard
                    // from returning to it.
                    if (NavigationService.IsPreviousPage(out M2MGetStartedViewModel parentPage))
                    {
                        NavigationService.RemovePreviousPage(typeof(M2MGetStartedViewModel));
                        await NavigationService.Navigate<M2MDashboardViewModel>();
                    }
                    else
                    {
                        await NavigationService.Close();
                    }
                });

                return _cancelCommand;
            }
        }
        #endregion

        #region Overrides
        public override void Prepare(DisplayFriend parameter)
        {
            // A null parameter gives an empty name and an empty number list, so the user fills in
            // the form by hand.
            ContactName = parameter?.Name ?? "";
            PhoneNumbers = parameter?.PhoneNumbers ?? new List<string>();
            // With exactly one number it goes straight into the text field; with more, PhoneNumber
            // stays empty until a picker choice sets it.
            if (PhoneNumbers.Count == 1)
            {
                PhoneNumber = PhoneNumbers[0];
            }
        }
        #endregion
        #region Helpers
        /// <summary>
        /// Removes hyphens, parentheses and spaces, so "(123) 456-7890" becomes "1234567890". Other
        /// characters are kept.
        /// </summary>
        string RemovePhoneMask(string maskedPhoneNumber) => maskedPhoneNumber.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");
        #endregion
    }
}
