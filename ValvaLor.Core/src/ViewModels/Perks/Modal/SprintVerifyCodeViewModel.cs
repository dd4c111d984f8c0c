/*
 * Verifies the one-time code sent for a phone number and, when it succeeds, registers that number
 * as the user's perks qualifier. Prepare stores the OTP details, whose Phone is shown in the
 * second header and sent with the qualifier request. Typing updates OtpCode, and its
 * PropertyChanged handler enables confirmation only at six characters. ConfirmCodeCommand verifies
 * the code, calls SetQualifier, refreshes the perks data, removes the wireless-number page and
 * opens the success screen; a failure at either request shows an error. ResendCodeCommand and
 * CloseCommand handle resending and leaving.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Settings;
using MvvmCross.Commands;
using System;
using System.ComponentModel;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class SprintVerifyCodeViewModel : BaseViewModel<SettingsOtpDetails>
    {
        private readonly IDialogs _userDialogs;
        private readonly IPerksModel _perksModel;
        private SettingsOtpDetails _settingsOtpDetails;

        protected override string CaptureId => string.Empty;

        private string _header1 = "";
        public SprintVerifyCodeViewModel(
            IPerksModel perksModel,
            IDialogs userDialogs) : base()
        {
            _userDialogs = userDialogs;
            _perksModel = perksModel;
            PropertyChanged += SprintVerifyCodeViewModel_PropertyChanged;
        }
        
        public string Header1
        {
            get
            {
                // An empty string marks text that has not been loaded, so the lookup repeats while
                // the text stays empty.
                if (_header1 == "")
                {
                    _header1 = GetCallerMemberText();
                }
                return _header1;
            }
            set => SetProperty(ref _header1, value);
        }

        FormattedString _header2;
        public FormattedString Header2
        {
            get
            {
                // The built string is returned but not stored in _header2, so each read creates
                // new spans until the setter assigns a value. It reads _settingsOtpDetails.Phone,
                // so it must be read after Prepare, because the field is null before that.
                if (_header2 == null)
                {
                    var formatted = new FormattedString();
                    // The Gray and Black fallbacks apply only when Application.Current is null;
                    // otherwise the named resources are read and cast to Color.
                    var gray = (Color)(Application.Current?.Resources["Grey"] ?? Color.Gray);
                    var black = (Color)(Application.Current?.Resources["Black"] ?? Color.Black);
                    formatted.Spans.Add(new Span { Text = GetCallerMemberText(), ForegroundColor = gray });
                    formatted.Spans.Add(new Span { Text = MaskedBehavior.ApplyMask("XXX-XXX-XXXX", _settingsOtpDetails.Phone), ForegroundColor = black });
                    return formatted;
                }
                else return _header2;
            }
            set => SetProperty(ref _header2, value);
        }

        string _optCode;
        public string OtpCode
        {
            get => _optCode;
            set => SetProperty(ref _optCode, value);
        }

        bool _confirmButtonEnabled;
        public bool ConfirmButtonEnabled
        {
            get => _confirmButtonEnabled;
            set => SetProperty(ref _confirmButtonEnabled, value);
        }

        public override void Prepare(SettingsOtpDetails parameter) => _settingsOtpDetails = parameter;

        IMvxAsyncCommand _confirmCodeCommand;
        public IMvxAsyncCommand ConfirmCodeCommand
        {
            get
            {
                return _confirmCodeCommand ?? (_confirmCodeCommand = new MvxAsyncCommand(async () =>
                {
                    // Repeats the six-character check, so an execution that bypasses the button
                    // does nothing with a short code.
                    if (!ConfirmButtonEnabled)
                        return;
                    ResponseBase verifyResponse;
                    try
                    {
                        _userDialogs.ShowLoading();
                        verifyResponse = await _perksModel.VerifyOtpCode(OtpCode);
                        // A null response or any non-OK status skips this block. The finally then
                        // hides the spinner, and execution reaches the generic failure message
                        // below.
                        if (verifyResponse?.StatusCode == System.Net.HttpStatusCode.OK)
                        {
                            // An OK status with response code 22009 still counts as a failure and
                            // shows the shared generic error instead of registering.
                            if(verifyResponse.Code == 22009)
                            {
                                await _logService.ShowError(this, CaptureId, verifyResponse, ErrorType.SecurityVerifyCode_VerifyOtp, "Shared", "GenericAPIError", null, false);
                            }
                            else
                            {
                                var registerResponse = await _perksModel.SetQualifier(new ValvaLor.Api.Requests.PersonPerkQualifierRequest { Qualifier = _settingsOtpDetails.Phone });
                                if (registerResponse.StatusCode == System.Net.HttpStatusCode.OK)
                                {
                                    await _perksModel.InvalidateCachedProfile();
                                    await _perksModel.LoadPerksModel();
                                    // Unlike the other steps, this page is removed before
                                    // navigating to the success screen, which itself removes the
                                    // verify page when it arrives.
                                    NavigationService.RemovePreviousPage(typeof(SprintWirelessNumberViewModel));
                                    await NavigationService.Navigate<SprintRegisterSuccessViewModel, string>(_settingsOtpDetails.Phone);
                                }
                                else
                                {

                                    await _logService.ShowError(this, CaptureId, registerResponse, ErrorType.PerkRegistration_SetQualifier, "Shared", "GenericAPIError", null, false);
                                }
                            }
                            // Every OK path returns here after the finally has hidden the spinner,
                            // so the failure message below is reached only when the verify status
                            // is not OK.
                            return;
                        }
                    }
                    finally
                    {
                        _userDialogs.HideLoading();
                    }
                    await _logService.ShowError(this, CaptureId, verifyResponse, ErrorType.Login_SendOtpCode, "SprintVerifyCodeViewModel", "FailedConfirmOtpGenericMessage", null, false);
                }));
            }
        }

        IMvxAsyncCommand _resendCodeCommand;
        public IMvxAsyncCommand ResendCodeCommand
        {
            get
            {
                return _resendCodeCommand ?? (_resendCodeCommand = new MvxAsyncCommand(async () =>
                {
                    // Resends without a loading indicator and ignores the response.
                    await _perksModel.SendOtpCode();
                }));
            }
        }

        IMvxAsyncCommand _closeCommand;
        public IMvxAsyncCommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new MvxAsyncCommand(async () =>
                {
                    NavigationService.RemovePreviousPage(typeof(SprintWirelessNumberViewModel));
                    await NavigationService.Close();
                }));
            }
        }

        private void SprintVerifyCodeViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Compared against the literal "OtpCode", which must match the property name for the
            // check to run.
            if (e.PropertyName == "OtpCode")
            {
                CheckOtpCodeLength();
            }
        }

        /// <summary>
        /// E.g. "123456" enables confirmation, while "12345", "1234567" or null disable it.
        /// </summary>
        public void CheckOtpCodeLength() => ConfirmButtonEnabled = !string.IsNullOrEmpty(OtpCode) && OtpCode.Length == 6;

    }
}
