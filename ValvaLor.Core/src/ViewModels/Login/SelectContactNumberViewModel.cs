/*
 * Lets the user choose which phone number receives a one-time code. The choices come from the
 * PhoneOptions of the model handed to Prepare, with the OtpIndex entry preselected.
 * SendAndSaveCodeCommand asks UpdateContactNumberViewModel whether to update the primary number
 * when a non-first entry is chosen. It then requests a resend and, on code 22002 with both params
 * present, closes with a new model built from the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls.RadioControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json.Linq;

namespace ValvaLor.Core.ViewModels.Login
{
    public class SelectContactNumberViewModel : BaseViewModel<SelectContactNumberModel, SelectContactNumberModel>
    {
        private readonly IDialogs _userDialogs;
        private readonly ILoginModel _loginModel;
        /// <summary>
        /// Set in Prepare and read in Initialize, so Prepare must run first.
        /// </summary>
        private SelectContactNumberModel _selectContactModel;
        private IList<RadioSelection> _contactNumbers;
        private RadioSelection _selectedContactNumber;
        private IMvxAsyncCommand _numberExplainationCommand;
        private IMvxAsyncCommand _sendAndSaveCodeCommand;
        protected override string CaptureId => string.Empty;

        #region Properties
        public IList<RadioSelection> ContactNumbers
        {
            get => _contactNumbers;
            set => SetProperty(ref _contactNumbers, value);
        }
        public RadioSelection SelectedContactNumber
        {
            get => _selectedContactNumber;
            set => SetProperty(ref _selectedContactNumber, value);
        }
        #endregion

        public SelectContactNumberViewModel(IDialogs userDialogs, ILoginModel loginModel)
        {
            _loginModel = loginModel;
            _userDialogs = userDialogs;
        }

        public override void Prepare(SelectContactNumberModel parameter)
        {
            _selectContactModel = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            
            ContactNumbers = new List<RadioSelection>();
            // One radio entry per dictionary key, with the key as Id and the value as Heading, in
            // the dictionary's enumeration order.
            _selectContactModel.PhoneOptions.Keys.ToList().ForEach(x => ContactNumbers.Add(new RadioSelection
            {
                Heading = _selectContactModel.PhoneOptions[x],
                Id = x
            }));
            // OtpIndex is a position in that order. For example, with two options and OtpIndex 1,
            // the second entry is preselected. A value outside the list's range throws
            // ArgumentOutOfRangeException.
            SelectedContactNumber = ContactNumbers[_selectContactModel.OtpIndex];
            SelectedContactNumber.IsSelected = true;
        }

        public IMvxAsyncCommand NumberExplainationCommand => _numberExplainationCommand ??= new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<Modals.NumbersNotRecognizedViewModel>();
        });

        public IMvxAsyncCommand SendAndSaveCodeCommand => _sendAndSaveCodeCommand ??= new MvxAsyncCommand(async () =>
        {
            var updatePrimary = false;
            // Index 0 skips the prompt and leaves updatePrimary false. Any later entry opens
            // UpdateContactNumberViewModel and awaits its bool result.
            if (ContactNumbers.IndexOf(SelectedContactNumber) > 0)
                updatePrimary = await NavigationService.Navigate<UpdateContactNumberViewModel, bool>();
            
            var success = false;
            SelectContactNumberModel newModel = null;
            try
            {
                _userDialogs.ShowLoading();
                // The selected entry is identified to the service by its position in the list, not
                // by its Id key.
                var resendResponse = await _loginModel.ResendSecondaryOtp(ContactNumbers.IndexOf(SelectedContactNumber), updatePrimary);
            
                switch (resendResponse?.Code)
                {
                    case 22002:
                        var primaryPhone = (string) resendResponse?.Params["primaryPhone"];
                        var phoneOptions = (JObject) resendResponse?.Params["phoneOptions"];

                        // Both params must be present for success. Otherwise the error display is
                        // shown and the page stays open.
                        if (primaryPhone != null && phoneOptions != null)
                        {
                            success = true;
                            // The new model keeps the user's chosen heading and position but takes
                            // its options from the reply. The next page therefore sees the
                            // server's updated list.
                            newModel = new SelectContactNumberModel()
                            {
                                OtpPhone = SelectedContactNumber.Heading,
                                OtpIndex = ContactNumbers.IndexOf(SelectedContactNumber),
                                PhoneOptions = phoneOptions.ToObject<Dictionary<string, string>>()
                            };
                        }
                        else
                        {
                            await _logService.ShowError(this, CaptureId, resendResponse, ErrorType.SelectContactNumber_OTPLicense);
                        }

                        break;

                    case 19999:
                        // This code shows fixed text instead of details taken from the reply.
                        await _logService.ShowError(this, CaptureId, "Unable to validate code, please try again",
                            ErrorType.SelectContactNumber_ValidationError);
                        break;
                    default:
                        await _logService.ShowError(this, CaptureId, resendResponse, ErrorType.SelectContactNumber_OTPResend);
                        break;
                }
            }
            finally
            {
                _userDialogs.HideLoading();
                // Closing happens only after the loading dialog is hidden. A failed or thrown
                // request leaves success false, so the page stays open and returns no model.
                if (success)
                    await NavigationService.Close(newModel);
            }
        });
    }
}
