/*
 * Drives the screen where the user types a one-time code sent by SMS or email to confirm a
 * settings change. Prepare stores the OTP details, and the header properties and commands read
 * them, so Prepare must run before any of these is used. Each change to OtpCode raises
 * PropertyChanged, which re-evaluates ConfirmButtonEnabled. ConfirmCodeCommand checks that flag
 * before it calls the user model. A successful check marks the details as safe to update, removes
 * the confirmation-method page from the back stack and closes this page.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Settings;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Net;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class SettingsVerifyCodeViewModel : BaseViewModel<SettingsOtpDetails>
    {
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// Set only by Prepare; Header1, Header2 and the confirm and resend commands all
        /// dereference it.
        /// </summary>
        private SettingsOtpDetails _settingsOtpDetails;

        public SettingsVerifyCodeViewModel(IUserModel userService, IDialogs userDialogs)
        {
            _userService = userService;
            _userDialogs = userDialogs;
            // Subscribing to its own PropertyChanged lets the OtpCode setter re-run the length
            // check without any extra code in the setter.
            PropertyChanged += SettingsVerifyCodeViewModel_PropertyChanged;
        }

        protected override string CaptureId => string.Empty;

        private string _header1 = "";
        public string Header1 {
            get {
                // An empty string means the header has not been built yet, so the localized text
                // is looked up and formatted once and then reused.
                if (_header1 == "")
                {
                    // The resource key includes the method's numeric value, so each OTP method
                    // gets its own header text.
                    _header1 = GetText($"Header1-{(int)_settingsOtpDetails.OtpMethod}");
                    // The {0} slot is filled with the email address for email codes and left blank
                    // for SMS.
                    _header1 = string.Format(_header1, _settingsOtpDetails.OtpMethod == OtpConfirmationMethodTypes.SMS ? "" : _settingsOtpDetails.Email);
                }
                return _header1;
            }
            set => SetProperty(ref _header1, value);
        }

        private FormattedString _header2;
        public FormattedString Header2
        {
            get
            {
                // Builds two spans: grey localized lead-in text, then the destination in black.
                // For SMS the phone number is shaped with the XXX-XXX-XXXX mask; otherwise the
                // email is shown unchanged.
                if (_header2 == null)
                {
                    var header2 = new FormattedString();
                    // Falls back to the stock colours when Application.Current is null.
                    var grey = (Color)(Application.Current?.Resources["Grey"] ?? Color.Gray);
                    var black = (Color)(Application.Current?.Resources["Black"] ?? Color.Black);
                    header2.Spans.Add(new Span()
                    {
                        Text = GetText($"Header2-{(int)_settingsOtpDetails.OtpMethod}"),
                        ForegroundColor = grey
                    });
                    header2.Spans.Add(new Span()
                    {
                        Text = _settingsOtpDetails.OtpMethod == OtpConfirmationMethodTypes.SMS ? MaskedBehavior.ApplyMask("XXX-XXX-XXXX", _settingsOtpDetails.Phone) : _settingsOtpDetails.Email,
                        ForegroundColor = black
                    });
                    return header2;
                }
                return _header2;
            }
            set => SetProperty(ref _header2, value);
        }

        private string _optCode;
        public string OtpCode
        {
            get => _optCode;
            set => SetProperty(ref _optCode, value);
        }

        private bool _confirmButtonEnabled;
        public bool ConfirmButtonEnabled
        {
            get => _confirmButtonEnabled;
            set => SetProperty(ref _confirmButtonEnabled, value);
        }

        private IMvxAsyncCommand _confirmCodeCommand;
        public IMvxAsyncCommand ConfirmCodeCommand
        {
            get => _confirmCodeCommand ?? (_confirmCodeCommand = new MvxAsyncCommand(async () =>
            {
                // Stops the command when the code is not exactly six characters, even if the
                // command is run other than by the enabled button.
                if (!ConfirmButtonEnabled) return;
                ResponseBase verifyResponse = await _userService.VerifyOtpCode(_settingsOtpDetails.OtpMethod.GetDescription(), OtpCode);
                if (verifyResponse?.StatusCode == HttpStatusCode.OK)
                {
                    // A 200 response can still carry code 22009. That case is handled as a failure
                    // and leaves SafeToUpdate unset.
                    if (verifyResponse.Code == 22009)
                    {
                        await _logService.ShowError(this, CaptureId, verifyResponse, ErrorType.SecurityVerifyCode_VerifyOtp, "Shared", "GenericAPIError", null, false);
                        return;
                    }

                    _settingsOtpDetails.SafeToUpdate = true;
                    // The method-selection page is removed first, so the Close below goes back
                    // past both pages to the screen before them.
                    NavigationService.RemovePreviousPage(typeof(SettingsConfirmationMethodViewModel));

                    await NavigationService.Close();
                    return;
                }

                // Reached for any non-OK status and for a null response.
                await _logService.ShowError(this, CaptureId, verifyResponse, ErrorType.Login_SendOtpCode, "SettingsVerifyCodeViewModel", "FailedConfirmOtpGenericMessage", null, false);
            }));
        }

        private IMvxAsyncCommand _resendCodeCommand;
        public IMvxAsyncCommand ResendCodeCommand
        {
            get => _resendCodeCommand ?? (_resendCodeCommand = new MvxAsyncCommand(async () =>
            {
                await SettingsHelper.SendOtpCode(this, CaptureId, NavigationService, _userDialogs, _userService, _logService, _settingsOtpDetails);
            }));
        }

        private IMvxAsyncCommand _closeCommand;
        public IMvxAsyncCommand CloseCommand
        {
            get => _closeCommand ?? (_closeCommand = new MvxAsyncCommand(async () =>
            {
                // Leaves the same way a successful confirm does, but without setting SafeToUpdate.
                NavigationService.RemovePreviousPage(typeof(SettingsConfirmationMethodViewModel));
                await NavigationService.Close();
            }));
        }

        private void SettingsVerifyCodeViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // When otp code has changed, check if button is enabled
            if (e.PropertyName == "OtpCode")
            {
                CheckOtpCodeLength();
            }
        }

        /// <summary>
        /// Enabled only for exactly six characters: "12345" or "1234567" leave it off and "123456"
        /// turns it on. The characters themselves are not checked.
        /// </summary>
        public void CheckOtpCodeLength() => ConfirmButtonEnabled = !string.IsNullOrEmpty(OtpCode) && OtpCode.Length == 6;

        public override void Prepare(SettingsOtpDetails parameter)
        {
            _settingsOtpDetails = parameter;
        }
    }
}
