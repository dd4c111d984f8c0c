/*
 * Builds the settings screen that shows the account's email, registered phone and phone numbers,
 * and which buttons and descriptions apply to the user's perks status. Initialize fetches ID data
 * and then partner options, converts the numbers into selectable DisplayMsisdn items and counts
 * the eligible ones. It then calls SetUserStatus to set the status flags, and
 * SetSecondaryButtonText reads those flags, so the two must run in that order. If the ID request
 * fails, a flag is set instead, and ViewAppeared uses it to open the no-data screen once. The
 * commands navigate to related perks screens, and SelectNumberCommand keeps at most one eligible
 * number selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ViewModels;
using ValvaLor.Core.ViewModels.Perks.Dashboard;
using MvvmCross.Commands;
using MvvmCross.Localization;
using MvvmCross.ViewModels;

namespace ValvaLor.Cobalt.Core.ViewModels.Settings
{
    public class MyTalvoZoIDViewModel : BaseViewModel
    {
        private readonly IPerksModel _perksModel;
        private readonly IDialogs _userDialogs;

        /// <summary>
        /// Set only when the ID request fails; ViewAppeared clears it before navigating, so the
        /// no-data screen opens on the first appearance only.
        /// </summary>
        bool _showMyTalvoZoIDNoDataAvailableModal = false;
        bool _isNumberListShowing = false;
        /// <summary>
        /// Counts perks-eligible numbers from the ID response; zero disables the register button
        /// and the count drives the registered-line flags in SetUserStatus.
        /// </summary>
        int _hasEligibleNumbers = 0;

        IList<DisplayMsisdn> _msisdns = new List<DisplayMsisdn>();
        /// <summary>
        /// Filled by appending in Initialize and holds the same instances as Msisdns, so selection
        /// changes on one list show in the other.
        /// </summary>
        IList<DisplayMsisdn> _allButRegisteredMsisdns = new List<DisplayMsisdn>();

        string _myTalvoZoIDEmailAddress = "";
        string _myTalvoZoPhone = "";
        string _perksPhone = "";
        /// <summary>
        /// Starts true, but Initialize ends by setting it to false; after that, only
        /// SelectNumberCommand sets it again.
        /// </summary>
        bool _isNumberSelected = true;
        bool _isNumberAvailable;

        string _registerButton = "";
        string _linkNumberButton = "";
        string _wirelessNumberDescription = "";
        string _linkedNumbersLabel = "";
        bool _enableRegisterButton = true;
        bool _eligibleNotRegistered;

        bool _wirelessIneligible;
        bool _nonWirelessIneligible;
        bool _registeredOneEligibleLine;
        bool _registeredMultipleEligibleLine;
        bool _registeredMultipleIneligibleLine;
        bool _sprintRegisteredNoDranonoLinkedLines;
        bool _showPrimaryLinkNumber;
        bool _showSecondaryLinkNumber;
        bool _showDescription;
        bool _showRegisterButton;
        bool _showUpgradeButton;
        bool _showSignupButton;
        bool _showRegisterForPerksButton;

        IMvxCommand _toggleNumbersListCommand;
        IMvxCommand<DisplayMsisdn> _selectNumberCommand;
        IMvxAsyncCommand _numberInfoCommand;
        IMvxAsyncCommand _registerCommand;
        IMvxAsyncCommand _linkCommand;
        IMvxAsyncCommand _upgradePlanCommand;
        IMvxAsyncCommand _signupWirelessCommand;
        IMvxAsyncCommand _myPerksCommand;

        protected override string CaptureId => "settings.viewRenteRa";

        public MyTalvoZoIDViewModel(IPerksModel perksModel, IDialogs userDialogs)
        {
            _perksModel = perksModel;
            _userDialogs = userDialogs;
        }

        public async override Task Initialize()
        {
            await base.Initialize();

            // A null response fails the OK check, so it takes the same path as a non-OK status.
            var responseId = await _perksModel.GetIdData();
            if (responseId?.StatusCode == System.Net.HttpStatusCode.OK)
            {
                MyTalvoZoIDEmailAddress = responseId.EmailAddress;

                var responseOption = await _perksModel.GetPartnerOptions();
                // IsSprint counts only on an OK response; a null flag falls back to showing the
                // masked registered number.
                if (responseOption?.StatusCode == System.Net.HttpStatusCode.OK && (responseOption?.IsSprint ?? false))
                {
                    MyTalvoZoPhone = GetText("RegistedForPerksWithSprintNumberLabel");
                }
                else
                {
                    MyTalvoZoPhone = PhoneNumberMask(_perksModel.RegisteredMsisdn?.Value);
                }

                // Entries with a null or empty number are dropped, and a missing list becomes an
                // empty one, so later Count checks never see null.
                Msisdns = responseId.Msisdns?.Select(DisplayMsisdn.FromIMsisdn).Where(m => !string.IsNullOrEmpty(m.Number)).ToList() ?? new List<DisplayMsisdn>();
                // One pass both counts eligible numbers and builds the list of numbers other than
                // the registered one.
                foreach (var n in Msisdns)
                {
                    if (n.IsPerksEligible)
                    {
                        _hasEligibleNumbers++;
                    }
                    // This compares each raw number against the display value in MyTalvoZoPhone.
                    // That value holds either masked text or a localized label.
                    if (n.Number != MyTalvoZoPhone)
                    {
                        AllButRegisteredMsisdns.Add(n);
                    }
                }

                if (_hasEligibleNumbers == 0)
                {
                    _enableRegisterButton = false;
                }

                // IsSprint is null here when the options response is null, and then the Sprint
                // branch of SetUserStatus cannot match.
                SetUserStatus(_perksModel.IsEligible, Msisdns, _perksModel.IsRegistered, _hasEligibleNumbers, responseOption?.IsSprint);
                // For example, a single eligible number with the user not yet registered still
                // shows the number area because EligibleNotRegistered is true.
                if (Msisdns?.Count > 1 || EligibleNotRegistered || WirelessIneligible)
                    IsNumberAvailable = true;

                // Both texts pick between two resource keys depending on whether a registered
                // number value exists.
                LinkedNumbersLabel = string.IsNullOrEmpty(_perksModel.RegisteredMsisdn?.Value) ? GetText("LinkedNumberLabel") : GetText("LinkedNumbersLabel");
                RegisterButton = string.IsNullOrEmpty(_perksModel.RegisteredMsisdn?.Value) ? GetText("RegisterButton") : GetText("RegisterDifferentButton");

                SetSecondaryButtonText();
            }
            else
            {
                // The button still gets a caption when the ID data fails to load.
                RegisterButton = string.IsNullOrEmpty(_perksModel.RegisteredMsisdn?.Value) ? GetText("RegisterButton") : GetText("RegisterDifferentButton");
                _showMyTalvoZoIDNoDataAvailableModal = true;
            }
            // Runs on both branches, so the screen always opens with nothing selected.
            IsNumberSelected = false;
        }

        public IList<DisplayMsisdn> Msisdns
        {
            get => _msisdns;
            set => SetProperty(ref _msisdns, value);
        }

        public IList<DisplayMsisdn> AllButRegisteredMsisdns
        {
            get => _allButRegisteredMsisdns;
            set => SetProperty(ref _allButRegisteredMsisdns, value);
        }

        public string MyTalvoZoIDEmailAddress
        {
            get => _myTalvoZoIDEmailAddress;
            set => SetProperty(ref _myTalvoZoIDEmailAddress, value);
        }

        public string MyTalvoZoPhone
        {
            get => _myTalvoZoPhone;
            // HasTalvoZoPhone is derived from this value, so its change is raised together with
            // it.
            set
            {
                SetProperty(ref _myTalvoZoPhone, value);
                RaisePropertyChanged(nameof(HasTalvoZoPhone));
            }
        }

        public string PerksPhone
        {
            get => _perksPhone;
            set => SetProperty(ref _perksPhone, value);
        }

        public string HideLabel => GetText(nameof(HideLabel));

        public bool IsNumberListShowing
        {
            get => _isNumberListShowing;
            set => SetProperty(ref _isNumberListShowing, value);
        }

        /// <summary>
        /// Becomes false when the mask returns empty text, for example when there is no registered
        /// number.
        /// </summary>
        public bool HasTalvoZoPhone => !string.IsNullOrEmpty(MyTalvoZoPhone);

        public bool IsNumberSelected
        {
            get => _isNumberSelected;
            set => SetProperty(ref _isNumberSelected, value);
        }

        public string RegisterButton
        {
            get => _registerButton;
            set => SetProperty(ref _registerButton, value);
        }

        public string LinkNumberButton
        {
            get => _linkNumberButton;
            set => SetProperty(ref _linkNumberButton, value);
        }

        public string WirelessNumberDescription
        {
            get => _wirelessNumberDescription;
            set => SetProperty(ref _wirelessNumberDescription, value);
        }

        public string LinkedNumbersLabel
        {
            get => _linkedNumbersLabel;
            set => SetProperty(ref _linkedNumbersLabel, value);
        }

        public bool IsNumberAvailable
        {
            get => _isNumberAvailable;
            set => SetProperty(ref _isNumberAvailable, value);
        }

        public bool EligibleNotRegistered
        {
            get => _eligibleNotRegistered;
            set => SetProperty(ref _eligibleNotRegistered, value);
        }

        public bool WirelessIneligible
        {
            get => _wirelessIneligible;
            set => SetProperty(ref _wirelessIneligible, value);
        }

        public bool NonWirelessIneligible
        {
            get => _nonWirelessIneligible;
            set => SetProperty(ref _nonWirelessIneligible, value);
        }

        public bool RegisteredOneEligibleLine
        {
            get => _registeredOneEligibleLine;
            set => SetProperty(ref _registeredOneEligibleLine, value);
        }

        public bool RegisteredMultipleEligibleLine
        {
            get => _registeredMultipleEligibleLine;
            set => SetProperty(ref _registeredMultipleEligibleLine, value);
        }

        public bool RegisteredMultipleIneligibleLine
        {
            get => _registeredMultipleIneligibleLine;
            set => SetProperty(ref _registeredMultipleIneligibleLine, value);
        }

        public bool SprintRegisteredNoDranonoLinkedLines
        {
            get => _sprintRegisteredNoDranonoLinkedLines;
            set => SetProperty(ref _sprintRegisteredNoDranonoLinkedLines, value);
        }

        public bool ShowPrimaryLinkNumber
        {
            get => _showPrimaryLinkNumber;
            set => SetProperty(ref _showPrimaryLinkNumber, value);
        }

        public bool ShowSecondaryLinkNumber
        {
            get => _showSecondaryLinkNumber;
            set => SetProperty(ref _showSecondaryLinkNumber, value);
        }

        public bool ShowDescription
        {
            get => _showDescription;
            set => SetProperty(ref _showDescription, value);
        }

        public bool ShowRegisterButton
        {
            get => _showRegisterButton;
            set => SetProperty(ref _showRegisterButton, value);
        }

        public bool EnableRegisterButton
        {
            get => _enableRegisterButton;
            set => SetProperty(ref _enableRegisterButton, value);
        }

        public bool ShowUpgradeButton
        {
            get => _showUpgradeButton;
            set => SetProperty(ref _showUpgradeButton, value);
        }

        public bool ShowSignupButton
        {
            get => _showSignupButton;
            set => SetProperty(ref _showSignupButton, value);
        }

        public bool ShowRegisterForPerksButton
        {
            get => _showRegisterForPerksButton;
            set => SetProperty(ref _showRegisterForPerksButton, value);
        }

        private string PhoneNumberMask(string value)
        {
            return MaskedBehavior.ApplyMask("XXX-XXX-XXXX", value);
        }

        /// <summary>
        /// Every check is a separate if, not an else-if, so several flags can be set together and a
        /// later description replaces an earlier one. A null isEligible or isRegistered matches
        /// neither true nor false, so no branch that tests it applies. msisdns must not be null
        /// because Count is read directly. Example: registered, one eligible number and three
        /// numbers in total set both RegisteredOneEligibleLine and
        /// RegisteredMultipleIneligibleLine, while ShowRegisterButton stays false.
        /// </summary>
        public void SetUserStatus(bool? isEligible, IList<DisplayMsisdn> msisdns, bool? isRegistered, int eligibleNumbers, bool? isSprint)
        {
            if (isEligible == true && isRegistered == false)
            {
                _eligibleNotRegistered = true;
                _showDescription = true;
                WirelessNumberDescription = GetText("NotRegisteredEligibleNumberField");
                _showRegisterForPerksButton = true;
            }

            if (isEligible == false && msisdns.Count >= 1 && isRegistered == false)
            {
                _wirelessIneligible = true;
                _showDescription = true;
                WirelessNumberDescription = GetText("IneligibleNumberField");
                _showUpgradeButton = true;
            }
            // Unlike the branch above, this one has no registration condition, so it also applies
            // to a registered user who has no numbers.
            if (isEligible == false && msisdns.Count < 1)
            {
                _nonWirelessIneligible = true;
                _showDescription = true;
                WirelessNumberDescription = GetText("IneligibleNumberField");
                _showSignupButton = true;
            }

            // Exactly one eligible line; it shows the secondary link number in
            // SetSecondaryButtonText but not the register button.
            if (isRegistered == true && eligibleNumbers == 1)
                _registeredOneEligibleLine = true;

            if (isRegistered == true && eligibleNumbers > 1)
            {
                _registeredMultipleEligibleLine = true;
                ShowRegisterButton = true;
            }

            if (isRegistered == true && eligibleNumbers == 1 && msisdns.Count > 1)
            {
                _registeredMultipleIneligibleLine = true;
            }

            // A registered Sprint user with no eligible numbers still gets the register button.
            if (isRegistered == true && eligibleNumbers == 0 && isSprint == true)
            {
                _sprintRegisteredNoDranonoLinkedLines = true;
                ShowRegisterButton = true;
            }
        }

        /// <summary>
        /// Later checks overwrite LinkNumberButton, so the last matching flag decides the text.
        /// Example: NonWirelessIneligible and SprintRegisteredNoDranonoLinkedLines can both be true
        /// (not eligible, no numbers, registered, Sprint); the final text is then
        /// NotRegisteredEligibleSecondaryButton.
        /// </summary>
        public void SetSecondaryButtonText()
        {
            if (_eligibleNotRegistered)
            {
                LinkNumberButton = GetText("NotRegisteredEligibleSecondaryButton");
                _showPrimaryLinkNumber = true;
            }

            if (_wirelessIneligible)
            {
                LinkNumberButton = GetText("WirelessIneligibleSecondaryButton");
                _showPrimaryLinkNumber = true;
            }

            if (_nonWirelessIneligible)
            {
                LinkNumberButton = GetText("NonWirelessIneligibleSecondaryButton");
                _showPrimaryLinkNumber = true;
            }

            if ((_eligibleNotRegistered || _registeredMultipleEligibleLine) || _sprintRegisteredNoDranonoLinkedLines)
            {
                LinkNumberButton = GetText("NotRegisteredEligibleSecondaryButton");
                _showPrimaryLinkNumber = true;
            }

            if (_registeredOneEligibleLine)
                _showSecondaryLinkNumber = true;
        }

        /// <summary>
        /// Each execution flips the list between shown and hidden.
        /// </summary>
        public IMvxCommand ToggleNumbersListCommand => _toggleNumbersListCommand ?? (_toggleNumbersListCommand = new MvxCommand(() => IsNumberListShowing = !IsNumberListShowing));

        /// <summary>
        /// Taps on ineligible numbers are ignored. The item's prior state is saved before every
        /// item is cleared, so tapping a selected number deselects it and sets IsNumberSelected to
        /// false, and tapping another number moves the single selection to it.
        /// </summary>
        public IMvxCommand<DisplayMsisdn> SelectNumberCommand => _selectNumberCommand ?? (_selectNumberCommand = new MvxCommand<DisplayMsisdn>((DisplayMsisdn item) =>
        {
            if (!item.IsPerksEligible)
                return;

            var isSelected = item.IsSelected;
            foreach (var i in Msisdns)
            {
                i.IsSelected = false;
            }

            IsNumberSelected = item.IsSelected = !isSelected;
        }));

        /// <summary>
        /// When there is no data, the navigation is started with MvxNotifyTask and not awaited.
        /// Otherwise IsNumberSelected is raised again so the view refreshes its binding whenever
        /// the page reappears.
        /// </summary>
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            if (_showMyTalvoZoIDNoDataAvailableModal)
            {
                _showMyTalvoZoIDNoDataAvailableModal = false;
                MvxNotifyTask.Create(async () => await NavigationService.Navigate<MyTalvoZoIDNoDataViewModel>());
            }
            else
            {
                RaisePropertyChanged(nameof(IsNumberSelected));
            }
        }

        /// <summary>
        /// Each navigation command is created on first access and reused afterwards.
        /// </summary>
        public IMvxAsyncCommand NumberInfoCommand => _numberInfoCommand ?? (_numberInfoCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<EligibleNumbersInfoViewModel>()));

        public IMvxAsyncCommand RegisterCommand => _registerCommand ?? (_registerCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<ManagePerksViewModel>()));

        public IMvxAsyncCommand LinkCommand => _linkCommand ?? (_linkCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.Modal.PerksLineLinkPromptViewModel>()));

        public IMvxAsyncCommand UpgradePlanCommand => _upgradePlanCommand ?? (_upgradePlanCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.Modal.PerkUpgradePlanViewModel>()));

        public IMvxAsyncCommand SignupWirelessCommand => _signupWirelessCommand ?? (_signupWirelessCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.Modal.PerkOpenWirelessAccountViewModel>()));

        public IMvxAsyncCommand MyPerksCommand => _myPerksCommand ?? (_myPerksCommand = new MvxAsyncCommand(async () => await NavigationService.Navigate<ValvaLor.Core.ViewModels.Perks.PerksDashboardViewModel>()));

    }

    /// <summary>
    /// Only IsSelected raises change notifications; the other properties are plain values that are
    /// set once.
    /// </summary>
    public class DisplayMsisdn : MvxNotifyPropertyChanged
    {
        private bool _isSelected;

        public string Number { get; set; }
        public bool IsPerksEligible { get; set; }
        public bool CanReceiveOtp { get; set; }
        public bool IsSelected
        {
            get => _isSelected;
            set => SetProperty(ref _isSelected, value);
        }

        /// <summary>
        /// Copies the three source values and starts the item unselected.
        /// </summary>
        public static DisplayMsisdn FromIMsisdn(Msisdn msisdn) => new DisplayMsisdn
        {
            CanReceiveOtp = msisdn.CanReceiveOtp,
            IsPerksEligible = msisdn.IsPerksEligible,
            Number = msisdn.Number,
            IsSelected = false
        };
    }
}
