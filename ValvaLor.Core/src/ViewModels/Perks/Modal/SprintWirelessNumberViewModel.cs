/*
 * Collects a phone number, checks its perks eligibility and routes to the next modal. PhoneNumber
 * is a ValidatableObject whose not-empty and dash-format rules are added in the constructor and
 * run whenever IsValidPhone is read; ValidatePhoneCommand raises that property so bindings re-read
 * it. RegisterNumber strips the mask and asks the perks model for an eligibility reason. It then
 * either sends a confirmation code and opens code verification, or opens one of two not-eligible
 * modals. The description labels format APY and balance values from the perks config.
 */
using ValvaLor.Api.Enums;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Settings;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class SprintWirelessNumberViewModel : BaseViewModel
    {
        private readonly IPerksModel _perksModel;
        private readonly IUserModel _userService;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// An injected navigation service is kept alongside the base NavigationService; only
        /// SendConfirmationCode uses this one.
        /// </summary>
        private readonly IMvxNavigationService _navigationService;
        private Config _config;
        protected override string CaptureId => string.Empty;
        public SprintWirelessNumberViewModel(IPerksModel perksModel,
                                            IDialogs userDialogs,
                                            IUserModel userService,
                                            IMvxNavigationService navigationService,
                                            Config config)
        {
            _perksModel = perksModel;
            _userDialogs = userDialogs;
            _navigationService = navigationService;
            _userService = userService;
            _config = config;
            // The rules attach to the ValidatableObject created in the field initializer, so an
            // object later assigned through the PhoneNumber setter starts without them.
            AddValidations();
        }

        /// <summary>
        /// Rates use two decimals, e.g. an ActiveAPY of 1.5 shows as "1.50"; the text needs
        /// placeholders {0} to {2}.
        /// </summary>
        public string DescriptionText => string.Format(GetText("DescriptionLabel"),
                    _config.Perks.ActiveAPY.ToString("0.00"),
                    _config.Perks.BalanceLimit.ToMoney(2, true),
                    _config.Perks.InactiveAPY.ToString("0.00"));

        public string ApyDetailsLabel => string.Format(GetCallerMemberText(),
            _config.Perks.ActiveAPY.ToString("0.00"));

        private ValidatableObject<string> _phoneNumber = new ValidatableObject<string>();
        /// <summary>
        /// A new command is built on every read, unlike the cached commands. The async lambda runs
        /// inside a synchronous MvxCommand, so Execute returns before the work ends.
        /// </summary>
        public IMvxCommand RegisterNumber => new MvxCommand(async () =>
        {
            var settings = new SettingsOtpDetails()
            {
                Phone = RemovePhoneMask(PhoneNumber.Value),
            };
            _userDialogs.ShowLoading();
            var eligibilityReason = await _perksModel.CheckIsNumberEligible(settings.Phone);
            _userDialogs.HideLoading();
            // Reasons without a case here do nothing, leaving the user on this screen.
            switch (eligibilityReason)
            {
                case EligibilityReason.None:
                    // Verification opens only when the code was sent with an OK status.
                    if (await SendConfirmationCode())
                    {
                        await NavigationService.Navigate<SprintVerifyCodeViewModel, SettingsOtpDetails>(settings);
                    }
                    break;
                case EligibilityReason.DRANONONotEligibleSoftQualifiedWireless:
                case EligibilityReason.DRANONONotEligibleHardQualifiedWireless:
                    await NavigationService.Navigate<PerksWirelessNotEligibleViewModel>();
                    break;
                case EligibilityReason.DRANONOPlusNonWireless:
                case EligibilityReason.NonDranonoNonWireless:
                    await NavigationService.Navigate<PerksNonWirelessNotEligibleViewModel>();
                    break;
            }

        });

        IMvxAsyncCommand _aPYDetailsCommand;
        public IMvxAsyncCommand APYDetailsCommand
        {
            get
            {
                return _aPYDetailsCommand ?? (_aPYDetailsCommand = new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
                }));
            }
        }

        public ValidatableObject<string> PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }

        IMvxAsyncCommand _validatePhoneCommand;
        public IMvxAsyncCommand ValidatePhoneCommand
        {
            get
            {
                return _validatePhoneCommand ?? (_validatePhoneCommand = new MvxAsyncCommand(async () =>
                {
                    RaisePropertyChanged(nameof(IsValidPhone));
                }));
            }
        }

        public Boolean IsValidPhone
        {
            get
            {
                // Validate runs on every read, so each binding refresh checks the rules again.
                var isValidPhone = PhoneNumber.Validate();
                return isValidPhone;
            }
        }

        private void AddValidations()
        {
            PhoneNumber.Validations.Add(new IsNotNullOrEmptyRule<string>());
            PhoneNumber.Validations.Add(new PhoneFormatRule("-"));
        }

        public async Task<bool> SendConfirmationCode()
        {
            _userDialogs.ShowLoading();
            var sendResponse = await _perksModel.SendOtpCode();
            _userDialogs.HideLoading();

            if (sendResponse?.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Awaiting this result-returning Navigate waits until the confirmation modal
                // closes; its bool result is discarded and true is returned.
                await _navigationService.Navigate<SprintConfirmationSentViewModel, int, bool>(0);
                return true;
            }
            else
            {
                await _logService.ShowError(this, CaptureId, sendResponse, ErrorType.SecurityVerifyCode_VerifyOtp, "Shared", "GenericAPIError", null, false);
            }
            return false;
        }

        /// <summary>
        /// E.g. "(123) 456-7890" becomes "1234567890"; any other characters are kept.
        /// </summary>
        private string RemovePhoneMask(string maskedPhoneNumber) => maskedPhoneNumber.Replace("-", "").Replace("(", "").Replace(")", "").Replace(" ", "");
    }
}
