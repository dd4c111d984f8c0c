/*
 * Collects the Bank Secrecy Act answers during first-time signup: employment status, occupation or
 * income source, citizenship, and, for non-citizens, a country and passport number. The
 * constructor fills the pick lists, each led by a blank entry, and Initialize reports step 2 as
 * started before loading countries from the login service. Selection setters switch which
 * follow-up fields the view shows. ContinueCommand validates the selections and alerts the first
 * failure; otherwise it sends the six answers from BSAQuestionsAndAnswers on the shared request
 * object and moves the login state machine according to the returned code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls.RadioControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.StateMachines;
using ValvaLor.Core.PresentationHints;
using ValvaLor.Core.StateMachine;
using ValvaLor.Shared.Contracts.Storage;
using MvvmCross.Commands;
using Plugin.Fingerprint.Abstractions;

namespace ValvaLor.Core.ViewModels.Signup
{
    public class BankSecrecyActViewModel : BaseViewModel
    {
        private readonly IUserModel _userService;
        private readonly ILoginModel _loginService;
        private readonly FirstTimeUIRequest _firstTimeUIRequest;
        private readonly IBiometricService _fingerprint;
        private readonly IDeviceStore _deviceStore;
        private readonly IDialogs _userDialogs;
        private readonly ILoginStateMachine _loginState;
        private readonly IBioStateMachine _bioState;
        /// <summary>
        /// Set only in the PassportNumber setter, so until the passport field is first assigned it
        /// stays 0 and CharactersRemaining reads "0" followed by the label.
        /// </summary>
        private int _charactersRemaining;
        /// <summary>
        /// Upper bound on PassportNumber length; longer input is cut down to this many characters.
        /// </summary>
        private int _maxCharacters = 50;
        private List<EmploymentStatusTypeViewModel> _employmentStatusList;
        private List<IncomeSourceTypeViewModel> _incomeSourceTypeList;
        private List<CountryDataViewModel> _countryDataList;
        private bool _showOccupationTypes;
        private bool _showCitizenshipQuestions = false;
        private bool _showIncomeSourceTypes;
        private string _citizenshipQuestionTitle;
        private int? _selectedIndexEmploymentStatus = -1;
        private EmploymentStatusTypeViewModel _selectedEmploymentType;
        private CountryDataViewModel _selectedCountry;
        private string _selectedOccupationType;
        private IncomeSourceTypeViewModel _selectedIncomeSourceType;
        private RadioSelection _selectedCitizenshipOption;
        private IList<RadioSelection> _citizenshipOptions;
        private string _incomeSourceTypeOther = string.Empty;
        private string _occupationTypeOther = string.Empty;
        private string _passportNumber = string.Empty;
        private IMvxAsyncCommand _continueCommand;

        public string CharactersRemaining => $"{_charactersRemaining} {GetText("CharactersRemainingLabel")}";

        protected override string CaptureId => string.Empty;

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Sends a MakeTopViewRootHint to the navigation service each time the view appears,
            // not just the first time.
            NavigationService.ChangePresentation(new MakeTopViewRootHint());
        }

        public List<EmploymentStatusTypeViewModel> EmploymentStatusTypeList
        {
            get => _employmentStatusList;
            set => SetProperty(ref _employmentStatusList, value);
        }

        /// <summary>
        /// Rebuilt from the localized text on every read by splitting at '|', so each access
        /// returns a new list; a text of "A|B|C" gives three entries.
        /// </summary>
        public List<string> OccupationTypeList =>
            GetText("OccupationList").Split('|').ToList();

        public List<IncomeSourceTypeViewModel> IncomeSourceTypeList
        {
            get => _incomeSourceTypeList;
            set => SetProperty(ref _incomeSourceTypeList, value);
        }

        public List<CountryDataViewModel> CountryDataList
        {
            get => _countryDataList;
            set => SetProperty(ref _countryDataList, value);
        }

        public bool ShowOccupationTypes
        {
            get => _showOccupationTypes;
            set => SetProperty(ref _showOccupationTypes, value);
        }

        public bool ShowCitizenshipQuestions
        {
            get => _showCitizenshipQuestions;
            set
            {
                SetProperty(ref _showCitizenshipQuestions, value);
                // The title is also changed alongside visibility by SelectedCitizenshipOption, so
                // the view is told to re-read it whenever visibility is set.
                RaisePropertyChanged(nameof(CitizenshipQuestionTitle));
            }
        }

        public bool ShowIncomeSourceTypes
        {
            get => _showIncomeSourceTypes;
            set => SetProperty(ref _showIncomeSourceTypes, value);
        }

        public int? SelectedIndexEmploymentStatus
        {
            get => _selectedIndexEmploymentStatus;
            set => SetProperty(ref _selectedIndexEmploymentStatus, value);
        }

        public string CitizenshipQuestionTitle
        {
            get => _citizenshipQuestionTitle;
            set => SetProperty(ref _citizenshipQuestionTitle, value);
        }

        public EmploymentStatusTypeViewModel SelectedEmploymentType
        {
            get => _selectedEmploymentType;
            set
            {
                SetProperty(ref _selectedEmploymentType, value);
                // Occupation types are shown only for FullTime, PartTime and SelfEmployed, and
                // income sources only for NotEmployed, Retired, Student and Military; any other
                // status hides both. The value must not be null, since its status type is read
                // here.
                switch (value.EmploymentStatusType)
                {
                    case EmploymentStatusTypes.FullTime:
                    case EmploymentStatusTypes.PartTime:
                    case EmploymentStatusTypes.SelfEmployed:
                        ShowOccupationTypes = true;
                        break;
                    default:
                        ShowOccupationTypes = false;
                        break;
                }
                switch (value.EmploymentStatusType)
                {
                    case EmploymentStatusTypes.NotEmployed:
                    case EmploymentStatusTypes.Retired:
                    case EmploymentStatusTypes.Student:
                    case EmploymentStatusTypes.Military:
                        ShowIncomeSourceTypes = true;
                        break;
                    default:
                        ShowIncomeSourceTypes = false;
                        break;
                }
            }
        }

        public CountryDataViewModel SelectedCountry
        {
            get => _selectedCountry;
            set
            {
                SetProperty(ref _selectedCountry, value);
            }
        }

        public string SelectedOccupationType
        {
            get => _selectedOccupationType;
            set => SetProperty(ref _selectedOccupationType, value);
        }

        public IncomeSourceTypeViewModel SelectedIncomeSourceType
        {
            get => _selectedIncomeSourceType;
            set
            {
                SetProperty(ref _selectedIncomeSourceType, value);
            }
        }

        public RadioSelection SelectedCitizenshipOption
        {
            get => _selectedCitizenshipOption;
            set
            {
                SetProperty(ref _selectedCitizenshipOption, value);
                // Id holds "True" or "False" from CitizenshipOptions and must parse as a bool;
                // "False" (not a citizen) shows the country and passport questions under the No
                // heading, while "True" hides them under the Yes heading.
                ShowCitizenshipQuestions = !bool.Parse(SelectedCitizenshipOption.Id);
                if (ShowCitizenshipQuestions)
                {
                    CitizenshipQuestionTitle = GetText("CitizenshipQuestionNoHeadingLabel");
                }
                else
                {
                    CitizenshipQuestionTitle = GetText("CitizenshipQuestionYesHeadingLabel");
                }
            }
        }

        public IList<RadioSelection> CitizenshipOptions
        {
            get => _citizenshipOptions;
            set => SetProperty(ref _citizenshipOptions, value);
        }

        public string IncomeSourceTypeOther
        {
            get => _incomeSourceTypeOther;
            set => SetProperty(ref _incomeSourceTypeOther, value);
        }

        public string OccupationTypeOther
        {
            get => _occupationTypeOther;
            set => SetProperty(ref _occupationTypeOther, value);
        }

        public string PassportNumber {
            get => _passportNumber;
            set
            {
                // Null is treated as empty, and input longer than _maxCharacters is truncated: 60
                // characters keep the first 50 and leave 0 remaining, while 12 characters leave
                // 38.
                var valueString = value ?? string.Empty;
                if (valueString.Length > _maxCharacters) valueString = value.Substring(0, _maxCharacters);
                SetProperty(ref  _passportNumber, valueString);
                // Raised explicitly because SetProperty stays silent when the stored value is
                // unchanged; typing a 51st character truncates back to the same 50, and without
                // this the view would keep showing the longer text.
                RaisePropertyChanged(nameof(PassportNumber));
                _charactersRemaining = _maxCharacters - valueString.Length;
                RaisePropertyChanged(nameof(CharactersRemaining));
            }
        }


        public BankSecrecyActViewModel(IUserModel userService, ILoginModel loginService, IBiometricService fingerprint, IDeviceStore deviceStore, IDialogs userDialogs, ILoginStateMachine loginState, IBioStateMachine bioState)
        {

            _userService = userService;
            _loginService = loginService;
            _fingerprint = fingerprint;
            _deviceStore = deviceStore;
            _userDialogs = userDialogs;
            _loginState = loginState;
            _bioState = bioState;

            // Each pick list starts with a blank-description entry meaning nothing chosen;
            // ContinueCommand detects an empty choice by comparing Description with the empty
            // string.
            EmploymentStatusTypeList = new List<EmploymentStatusTypeViewModel>();
            var noneSelected = new EmploymentStatusTypeViewModel { Description = string.Empty };
            EmploymentStatusTypeList.Add(noneSelected);
            // One entry per enum member in Enum.GetValues order, labelled with its GetDescription
            // text.
            foreach (var value in Enum.GetValues(typeof(EmploymentStatusTypes)))
            {
                var employmentStatusType = new EmploymentStatusTypeViewModel
                {
                    Description = ((EmploymentStatusTypes)value).GetDescription(),
                    EmploymentStatusType = (EmploymentStatusTypes)value
                };
                EmploymentStatusTypeList.Add(employmentStatusType);
            }

            IncomeSourceTypeList = new List<IncomeSourceTypeViewModel>();
            var noneSelectedIncome = new IncomeSourceTypeViewModel { Description = string.Empty };
            IncomeSourceTypeList.Add(noneSelectedIncome);
            foreach (var value in Enum.GetValues(typeof(IncomeSourceTypes)))
            {
                var incomeSource = new IncomeSourceTypeViewModel
                {
                    Description = ((IncomeSourceTypes)value).GetDescription(),
                    IncomeSourceType = (IncomeSourceTypes)value
                };
                IncomeSourceTypeList.Add(incomeSource);
            }

            // Generic citizenship question shown until a citizenship option is picked, which swaps
            // in the Yes or No heading.
            CitizenshipQuestionTitle = GetText("QuestionCitizenship");

            // The Ids are the strings that bool.Parse reads back in SelectedCitizenshipOption,
            // ContinueCommand and BSAQuestionsAndAnswers.
            CitizenshipOptions = new List<RadioSelection>
            {
                new RadioSelection
                {
                    Heading = GetText("Question4TrueLabel"), Description = string.Empty, Id = "True"
                },
                new RadioSelection
                {
                    Heading = GetText("Question4FalseLabel"), Description = string.Empty, Id = "False"
                }
            };

            // Assigned after the lists are built because these setters run the visibility logic;
            // the blank employment entry never sets a type, so its default EmploymentStatusTypes
            // value decides the initial panels.
            SelectedEmploymentType = noneSelected;

            SelectedOccupationType = string.Empty;

            SelectedIncomeSourceType = noneSelectedIncome;

            // One request object serves both calls: Initialize sets its step id, and
            // ContinueCommand later adds StepData before sending it again.
            _firstTimeUIRequest = new FirstTimeUIRequest();
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            // Step 2 is reported as started, and countries are requested only after this call
            // completes.
            _firstTimeUIRequest.FirstTimeUIStepId = 2;
            await _loginService.UpdateFirstTimeUIStart(_firstTimeUIRequest);
            await LoadCountries();
        }

        private async Task LoadCountries()
        {
            var countryDataList = new List<CountryDataViewModel>();
            var blankCountry =
                new CountryDataViewModel
                {
                    Description = string.Empty,
                    Country = string.Empty
                };
            countryDataList.Add(blankCountry);
            // The blank country is selected before the service call, so SelectedCountry is set
            // even when loading returns nothing.
            SelectedCountry = blankCountry;
            var countryCodes = await _loginService.GetISOCountryCodes();
            // A null result returns early without assigning CountryDataList, leaving the list
            // unset while the blank selection stands.
            if (countryCodes == null)
            {
                return;
            }
            foreach (var country in countryCodes)
            {
                var countryData = new CountryDataViewModel
                {
                    Description = country.CountryName,
                    Country = country.Alpha3Code
                };
                countryDataList.Add(countryData);
            }
            CountryDataList = countryDataList;
        }

        public IMvxAsyncCommand ContinueCommand
        {
            get
            {
                // Created on first read and cached for later reads.
                return _continueCommand ??= new MvxAsyncCommand(async () =>
                {
                    var employmentType = SelectedEmploymentType.Description;
                    var occupationType = SelectedOccupationType;
                    var incomeSourceType = SelectedIncomeSourceType.Description;
                    // Null when no citizenship option has been picked, which the validation below
                    // reports.
                    bool? isCitizen = SelectedCitizenshipOption == null ? (bool?)null : bool.Parse(SelectedCitizenshipOption.Id);
                    var country = SelectedCountry.Country;
                    var passportNumber = PassportNumber;
                    var incomeSourceTypeOther = IncomeSourceTypeOther;
                    var occupationTypeOther = OccupationTypeOther;
                    var type = SelectedEmploymentType.EmploymentStatusType;
                    // Occupation is required for FullTime, PartTime and SelfEmployed; an income
                    // source is required for NotEmployed, Retired and Student.
                    var validateOccupationType = type == EmploymentStatusTypes.FullTime || type == EmploymentStatusTypes.PartTime || type == EmploymentStatusTypes.SelfEmployed;
                    var validateIncomeSource = type == EmploymentStatusTypes.NotEmployed || type == EmploymentStatusTypes.Retired || type == EmploymentStatusTypes.Student;

                    var validationMessage = string.Empty;

                    // Checks run in order and only the first failure is kept: employment, then
                    // occupation or income source, then citizenship, then country and passport for
                    // non-citizens. A non-citizen with a country but no passport gets only the
                    // passport message.
                    if (employmentType == string.Empty)
                    {
                        validationMessage = GetText("EmploymentTypeValidationMessage");
                    }
                    else
                    {
                        if (validateOccupationType)
                        {
                            if (occupationType == string.Empty)
                            {
                                validationMessage = GetText("OccupationTypeValidationMessage");
                            }
                        }
                        else if (validateIncomeSource)
                        {
                            if (incomeSourceType == string.Empty)
                            {
                                validationMessage = GetText("IncomeSourceValidationMessage");
                            }
                        }
                    }

                    if (validationMessage == string.Empty)
                    {
                        if (!isCitizen.HasValue)
                        {
                            validationMessage = GetText("CitizenValidationMessage");
                        }
                        else if (isCitizen == false)
                        {
                            if (country == string.Empty)
                            {

                                validationMessage = GetText("CountryValidationMessage");
                            }
                            else if (passportNumber == string.Empty)
                            {
                                validationMessage = GetText("PasspportValidationMessage");
                            }
                        }
                    }

                    // Any message ends the command after the alert, and nothing is sent to the
                    // service.
                    if (validationMessage != string.Empty)
                    {
                        await _userDialogs.AlertAsync(validationMessage);
                        return;
                    }

                    IList<FirstTimeUIStepData> answers = BSAQuestionsAndAnswers();
                    _firstTimeUIRequest.StepData = answers;
                    // A null response or a null code ends the command with no state change.
                    ResponseBase ftResults = await _loginService.UpdateFirstTimeUIEnd(_firstTimeUIRequest);
                    int? returnCode = ftResults?.Code;
                    if (returnCode != null)
                    {
                        // Only the three listed codes move the login flow. 25003 and 26001 both
                        // trigger BioCheck and differ only in the first-time flag passed to
                        // IsFirstTime and BioCheck; 26000 triggers ReadyForAuth. Any other code
                        // leaves the user on this screen.
                        switch (returnCode)
                        {
                            case 25003:
                                _loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(true)));
                                _loginState.BioCheck(_bioState.Current, true);
                                break;
                            case 26001:
                                _loginState.Trigger(LoginTrigger.BioCheck, data => Task.FromResult(data.IsFirstTime(false)));
                                _loginState.BioCheck(_bioState.Current, false);
                                break;
                            case 26000:
                                _loginState.Trigger(LoginTrigger.ReadyForAuth);
                                break;
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Builds six answers with QuestionId 1 to 6 in fixed order: employment, income source,
        /// occupation, citizenship, country, passport. It needs a selected citizenship option,
        /// since its Id is parsed without a null check; ContinueCommand calls it only after that
        /// check passes.
        /// </summary>
        public List<FirstTimeUIStepData> BSAQuestionsAndAnswers()
        {
            var employmentStatus = SelectedEmploymentType.Description;
            var isCitizen = bool.Parse(SelectedCitizenshipOption.Id);
            var country = SelectedCountry.Country;
            string passportNo = PassportNumber;
            // Empty occupation or income source becomes "N/A" after trimming; a FullTime user who
            // never picks an income source sends "N/A" for it.
            var occupationType = SelectedOccupationType.Trim();
            if (occupationType == string.Empty) occupationType = "N/A";
            var incomeSourceType = SelectedIncomeSourceType.Description.Trim();
            if (incomeSourceType == string.Empty) incomeSourceType = "N/A";
            // Citizens send "N/A" for country and passport, whatever was entered earlier.
            if (isCitizen)
            {
                country = "N/A";
                passportNo = "N/A";
            }
            var q1 = new FirstTimeUIStepData
            {
                QuestionId = 1,
                BSAQuestion = GetText("QuestionEmploymentStatus"),
                BSAQuestionCategory = GetText("QuestionEmploymentStatusCategory"),
                Answer = employmentStatus
            };
            var q2 = new FirstTimeUIStepData
            {
                QuestionId = 2,
                BSAQuestion = GetText("QuestionSourceOfIncome"),
                BSAQuestionCategory = GetText("QuestionSourceOfIncomeCategory"),
                Answer = incomeSourceType
            };
            var q3 = new FirstTimeUIStepData
            {
                QuestionId = 3,
                BSAQuestion = GetText("QuestionOccupationType"),
                BSAQuestionCategory = GetText("QuestionOccupationTypeCategory"),
                Answer = occupationType
            };
            var q4 = new FirstTimeUIStepData
            {
                QuestionId = 4,
                BSAQuestion = GetText("QuestionCitizenship"),
                BSAQuestionCategory = GetText("QuestionCitizenshipCategory"),
                Answer = isCitizen.ToString()
            };
            var q5 = new FirstTimeUIStepData
            {
                QuestionId = 5,
                BSAQuestion = GetText("QuestionCountry"),
                BSAQuestionCategory = GetText("QuestionCountryCategory"),
                Answer = country  
            };
            var q6 = new FirstTimeUIStepData
            {
                QuestionId = 6,
                BSAQuestion = GetText("QuestionPassport"),
                BSAQuestionCategory =  GetText("QuestionPassportCategory"),
                Answer = passportNo
            };
            
            var answers = new List<FirstTimeUIStepData>{q1,q2,q3, q4, q5, q6};

            return answers;
        }
    }


    /// <summary>
    /// Display item for the country picker: Description is shown and Country holds the code sent as
    /// an answer. The base is built with null arguments, so the item depends on no services.
    /// </summary>
    public class CountryDataViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;

        public string Description { get; set; }
        public string Country { get; set; }

        public CountryDataViewModel() : base(null, null, null, null, false)
        {
        }
    }

    /// <summary>
    /// Picker item for an employment status. Value mirrors GetDescription of EmploymentStatusType
    /// and is set only by that setter, so the blank entry, which never sets a type, keeps a null
    /// Value; Description is set separately.
    /// </summary>
    public class EmploymentStatusTypeViewModel : BaseViewModel
    {
        private string _description;
        private EmploymentStatusTypes _employmentStatusTypes;
        private string _value;
        protected override string CaptureId => string.Empty;

        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                _description = value;
            }
        }

        public EmploymentStatusTypes EmploymentStatusType
        {
            get
            {
                return _employmentStatusTypes;
            }
            set
            {
                _employmentStatusTypes = value;
                _value = value.GetDescription();
            }
        }

        public string Value
        {
            get
            {
                return _value;
            }
        }

        public EmploymentStatusTypeViewModel() : base(null, null, null, null, false)
        {
        }
    }
}
