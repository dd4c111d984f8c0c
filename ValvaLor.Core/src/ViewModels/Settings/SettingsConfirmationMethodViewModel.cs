/*
 * Second step of the OTP flow for a settings change. Prepare stores the SettingsOtpDetails, and
 * Initialize then picks the header and builds two radio options, with SMS preselected and showing
 * the masked phone number, and Email. The send command writes the chosen method into that same
 * details object, asks SettingsHelper to send the code, and only on success navigates to the
 * verify screen with the same object. Initialize reads _settingsOtpDetails, so Prepare must run
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;
using ValvaLor.Core.Controls.RadioControl;
using MvvmCross.Commands;
using Xamarin.Essentials;
using Xamarin.Essentials.Interfaces;
using Xamarin.Forms;
using System.ComponentModel;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Settings;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsConfirmationMethodViewModel : BaseViewModel<SettingsOtpDetails>
    {
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        private readonly ILogService _logService;

        protected override string CaptureId => string.Empty;

        private SettingsOtpDetails _settingsOtpDetails;
        private string _headerText = string.Empty;
        private IList<RadioSelection> _deliveryTypes;
        private RadioSelection _selectedDeviceType;
        private IMvxAsyncCommand _sendConfirmationCodeCommand;

        public IList<RadioSelection> DeliveryTypes
        {
            get => _deliveryTypes;
            set => SetProperty(ref _deliveryTypes, value);
        }

        public RadioSelection SelectedDeviceType
        {
            get => _selectedDeviceType;
            set => SetProperty(ref _selectedDeviceType, value);
        }

        public string HeaderText
        {
            get => _headerText; 
            set => SetProperty(ref _headerText, value);
        }

        public SettingsConfirmationMethodViewModel(IUserModel userService, IDialogs userDialogs, ILogService logService)
        {
            _userService = userService;
            _userDialogs = userDialogs;
            _logService = logService;
        }

        public override void Prepare(SettingsOtpDetails parameter)
        {
            // Keeps a reference to the details; the send command later sets OtpMethod on it and
            // forwards the same object.
            _settingsOtpDetails = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // Address changes get their own header, and every other OTP settings type shares the
            // phone and email header.
            if (_settingsOtpDetails.OtpSettingsType == ValvaLor.Api.Enums.OtpSettingsType.Address)
            {
                HeaderText = GetText("HeaderForAddressChange");
            }
            else
            {
                HeaderText = GetText("HeaderForPhoneEmailChange");
            }

            DeliveryTypes = new List<RadioSelection>() {
                new RadioSelection() {
                    Heading = GetText("RadioButtonSMSHeading"),
                    Description = string.Format(GetText("RadioButtonSMSDescription"), ValvaLor.Core.Behaviors.MaskedBehavior.ApplyMask("XXX-XXX-XXXX", _settingsOtpDetails.Phone)),
                    Id = ValvaLor.Api.Enums.OtpConfirmationMethodTypes.SMS.GetDescription(),
                    IsSelected = true
                },
                new RadioSelection() {
                    Heading = GetText("RadioButtonEmailHeading"),
                    Description = GetText("RadioButtonEmailDescription"),
                    Id = ValvaLor.Api.Enums.OtpConfirmationMethodTypes.Email.GetDescription()
                }
            };

            // SMS is built with IsSelected true, so First always finds a match here.
            SelectedDeviceType = DeliveryTypes.First(x => x.IsSelected);
        }

        public IMvxAsyncCommand SendConfirmationCodeCommand => _sendConfirmationCodeCommand = _sendConfirmationCodeCommand ?? new MvxAsyncCommand(async () => {
            var otpMethod = (ValvaLor.Api.Enums.OtpConfirmationMethodTypes)Enum.Parse(typeof(ValvaLor.Api.Enums.OtpConfirmationMethodTypes), this.SelectedDeviceType.Id);

            _settingsOtpDetails.OtpMethod = otpMethod;

            var codeSent = await SettingsHelper.SendOtpCode(this, CaptureId, NavigationService, _userDialogs, _userService, _logService, this._settingsOtpDetails);

            // When the code isn't sent, the user stays on this screen.
            if (!codeSent)
            {
                return;
            }

            await NavigationService.Navigate<SettingsVerifyCodeViewModel, SettingsOtpDetails>(this._settingsOtpDetails);
        });
    }
}
