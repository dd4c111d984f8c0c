/*
 * Runs the perk registration pager, whose texts and continue action depend on the user's
 * qualification status. Prepare turns the qualification response into a Status, fills the
 * headings, titles and button texts for that status, and builds three or four pages of perk
 * details from config values. Position, moved by ArrowCommand or bound from the view, keeps
 * IsStart and IsEnd in step with the page count. ContinueCommand branches on the same Status:
 * eligible users register the selected qualifier, and the others go to the upgrade or
 * account-opening flows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Acr.UserDialogs;
using ValvaLor.Core.Behaviors;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Api.Interfaces.Services;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Commands;
using MvvmCross.Navigation;


namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerkRegistrationViewModel : BaseViewModel<PersonPerkQualificationResponse>
    {
        private readonly IPerkService _perkService;
        private readonly IUserDialogs _userDialogs;
        private readonly IPlatformService _platformService;
        private PersonPerkQualificationResponse _personPerkQualificationResponse;
        private readonly IScreenshotService _screenshotService;
        private readonly Config _config;
        
        protected override string CaptureId => string.Empty;

        private string _headingLabel;
        private string _descriptionLabel;
        /// <summary>
        /// Starts true so the left arrow is blocked before Position is ever set; IsEnd starts
        /// false.
        /// </summary>
        private bool _isStart = true;
        private IList<PerkDetail> _perkList;
        private PerkQualificationStatus _status;
        private string _apyDetails;
        private string _containerTitle;
        private string _continueButtonText;
        private string _alternativeButtonText;
        private bool _isEnd;
        private int _position;
        private string _selectedQualifier;
        private IList<string> _qualifiers;

        public PerkRegistrationViewModel(IDialogs userDialogs, IPlatformService platformService, IPerkService perkService, IScreenshotService screenshotService, Config config) : base(null, false)
        {
            _perkService = perkService;
            _userDialogs = userDialogs;
            _platformService = platformService;
            _screenshotService = screenshotService;
            _config = config;
        }

        public string HeadingLabel
        {
            get => _headingLabel;
            set => SetProperty(ref _headingLabel, value);
        }

        public string DescriptionLabel
        {
            get => _descriptionLabel;
            set => SetProperty(ref _descriptionLabel, value);
        }

        public IList<PerkDetail> PerkList
        {
            get => _perkList;
            set => SetProperty(ref _perkList, value);
        }
        public PerkQualificationStatus Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }
        
        public override void Prepare(PersonPerkQualificationResponse parameter)
        {
            _personPerkQualificationResponse = parameter;
            // Three pairs of eligibility and reason map to a Status. Any other pair leaves Status
            // unchanged, so the switch below and ContinueCommand act on whatever value it already
            // held.
            if (!parameter.IsEligible && parameter.Reason == EligibilityReason.NoChimeAccount)
                Status = PerkQualificationStatus.NoAccount;
            else if (parameter.IsEligible && parameter.Reason == EligibilityReason.Qualified)
                Status = PerkQualificationStatus.Eligible;
            else if (!parameter.IsEligible && parameter.Reason == EligibilityReason.NotQualified)
                Status = PerkQualificationStatus.NotEligible;


            // Eligible is the only case that fills Qualifiers and SelectedQualifier; the other two
            // cases leave them unset.
            switch (Status)
            {
                case PerkQualificationStatus.Eligible:
                    HeadingLabel = GetText("HeadingEligibleLabel");
                    DescriptionLabel = GetText("DescriptionEligibleLabel");
                    ContainerTitle = GetText("EligibleTitle");
                    // The qualifiers are copied to a list and the first one is preselected; with
                    // an empty list, SelectedQualifier becomes null.
                    Qualifiers = parameter.Qualifiers.ToList();
                    SelectedQualifier = Qualifiers.FirstOrDefault();
                    // The selected qualifier is shown through the XXX-XXX-XXXX mask inside the
                    // localized button template.
                    ContinueButtonText = string.Format(GetText("EligibleRegisterNumberButton"), MaskedBehavior.ApplyMask("XXX-XXX-XXXX", SelectedQualifier));
                    AlternativeButtonText = GetText("EligibleRegisterButton");
                    break;
                case PerkQualificationStatus.NotEligible:
                    HeadingLabel = GetText("HeadingIneligibleLabel");
                    DescriptionLabel = GetText("DescriptionIneligibleLabel");
                    ContainerTitle = GetText("IneligibleTitle");
                    ContinueButtonText = GetText("IneligibleUpgradeButton");
                    AlternativeButtonText = GetText("IneligibleRegisterButton");
                    break;
                case PerkQualificationStatus.NoAccount:
                    HeadingLabel = GetText("HeadingNoAccountLabel");
                    DescriptionLabel = GetText("DescriptionNoAccountLabel");
                    ContainerTitle = GetText("NonWirelessTitle");
                    ContinueButtonText = GetText("NonWirelessSignupButton");
                    AlternativeButtonText = GetText("NonWirelessHaveNumberButton");
                    break;
            }

            // Build page data
            PerkList = new List<PerkDetail>();

            // The signup bonus page is optional, so the list holds four pages with it and three
            // without, which decides the Position at which IsEnd turns true.
            if (_perkService.IsSignupBonusAvailable)
            {
                PerkList.Add(new PerkDetail
                {
                    ImageText = GetText("PageOneImageText"), 
                    Heading = GetText("PageOneHeading"),
                    Description = GetText("PageOneDescription")
                });
            }
            // The APY is formatted with two decimals, so 1.5 becomes 1.50. APYDetails below uses
            // the same format.
            PerkList.Add(new PerkDetail()
            {
                ImageText = GetText("PageTwoImageText"),
                Heading = GetText("PageTwoHeading"),
                Description = string.Format(GetText("PageTwoDescription"),
                    _config.Perks.MonthlyDepositThreshold.ToMoney(2, true),
                    _config.Perks.ActiveAPY.ToString("0.00"),
                    _config.Perks.BalanceLimit.ToMoney(2, true))
            });
            
            PerkList.Add(new PerkDetail()
            {
                ImageSource = GetText("PageThreeImageSource"),
                Heading = GetText("PageThreeHeading"),
                Description = string.Format(GetText("PageThreeDescription"),
                    _config.Perks.MonthlyDepositThreshold.ToMoney(2, true),
                    _config.Perks.OverdraftProtection.ToMoney(2, true))
            });
            
            PerkList.Add(new PerkDetail()
            {
                ImageSource = GetText("PageFourImageSource"),
                Heading = GetText("PageFourHeading"),
                Description = GetText("PageFourDescription")
            });

            APYDetails = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
        }

        public string APYDetails
        {
            get => _apyDetails;
            set => SetProperty(ref _apyDetails, value);
        }

        public string ContainerTitle
        {
            get => _containerTitle;
            set => SetProperty(ref _containerTitle, value);
        }
        
        public string ContinueButtonText
        {
            get => _continueButtonText;
            set => SetProperty(ref _continueButtonText, value);
        }

        public string AlternativeButtonText
        {
            get => _alternativeButtonText;
            set => SetProperty(ref _alternativeButtonText, value);
        }
        
        public IMvxAsyncCommand APYDetailsCommand => new MvxAsyncCommand(
            async () =>
            {
                await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
            });

        public IMvxAsyncCommand ContinueCommand => new MvxAsyncCommand(
            async () =>
            {
                // Branches on the Status set in Prepare, which is also the value that chose this
                // button's text.
                switch (Status)
                {
                    case PerkQualificationStatus.Eligible:
                        // The screenshot is taken before the loading indicator appears and becomes
                        // the overlay's background.
                        var overlay = new OverlayPerkActivate(){BackgroundImage =_screenshotService.GetScreenshot()};
                        // Activate perks
                        _userDialogs.ShowLoading();
                        // Sends the currently selected qualifier, which may be one the user picked
                        // after Prepare, not only the preselected first one.
                        var response = await _perkService.SetQualifier(new PersonPerkQualifierRequest {Qualifier = _selectedQualifier});
                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Fetched only after a successful registration. If this second call
                            // fails, the overlay still opens, just without a Response.
                            var qualification = await _perkService.GetQualificationResponse();
                            if (qualification.StatusCode == HttpStatusCode.OK)
                                overlay.Response = qualification;
                        }
                        _userDialogs.HideLoading();
                        // Navigation depends only on the registration result. On failure the alert
                        // shows the server message, or the shared generic error when the message
                        // is null or empty.
                        if (response.StatusCode == HttpStatusCode.OK)
                            await NavigationService
                                .Navigate<PerksCongratulationsViewModel, OverlayPerkActivate>(overlay);
                        else
                            await _userDialogs.AlertAsync(string.IsNullOrEmpty(response.Message)?GetText("Shared","GenericAPIError"):response.Message);
                        break;
                    case PerkQualificationStatus.NotEligible:
                        // Navigate to Upgrade flow
                        await NavigationService.Navigate<PerkUpgradePlanViewModel>();
                        break;
                    case PerkQualificationStatus.NoAccount:
                        // Navigate to Open Wireless account flow
                        await NavigationService.Navigate<PerkOpenWirelessAccountViewModel>();
                        break;
                }
            });        

        /// <summary>
        /// Runs the same navigation whatever the Status.
        /// </summary>
        public IMvxAsyncCommand AlternativeCommand => new MvxAsyncCommand(
            async () =>
            {
                // Navigate to Perk WirelessNumber
                await NavigationService.Navigate<PerkWirelessNumberViewModel>();
            });
        
        public bool IsStart
        {
            get => _isStart;
            set => SetProperty(ref _isStart, value);
        }
        
        public bool IsEnd
        {
            get => _isEnd;
            set => SetProperty(ref _isEnd, value);
        }
        
        public int Position
        {
            get => _position;
            set
            {
                SetProperty(ref _position, value);
                // The flags are recomputed only once PerkList exists. With four pages, Position 0
                // sets IsStart and Position 3 sets IsEnd. With three pages, IsEnd turns true at
                // Position 2.
                if (PerkList != null)
                {
                    IsStart = _position == 0;
                    IsEnd = _position == PerkList.Count - 1;
                }
            }
        }

        /// <summary>
        /// Only the strings Left and Right move the page, never past the first or last one; any
        /// other value does nothing.
        /// </summary>
        public IMvxCommand<string> ArrowCommand => new MvxCommand<string>(type =>
        {
            if (type == "Left" && !IsStart) {
                Position -= 1;
            } else if (type == "Right" && !IsEnd) {
                Position += 1;
            } 
        });

        /// <summary>
        /// Each change rebuilds ContinueButtonText from the masked qualifier, so picking another
        /// number updates the continue button at once.
        /// </summary>
        public string SelectedQualifier
        {
            get => _selectedQualifier;
            set
            {
                SetProperty(ref _selectedQualifier, value);
                ContinueButtonText = string.Format(GetText("EligibleRegisterNumberButton"), MaskedBehavior.ApplyMask("XXX-XXX-XXXX", SelectedQualifier));
            }
        }

        public IList<string> Qualifiers
        {
            get => _qualifiers;
            set => SetProperty(ref _qualifiers, value);
        }
    }
}
