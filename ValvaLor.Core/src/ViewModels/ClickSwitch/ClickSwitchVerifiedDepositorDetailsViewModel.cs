/*
 * Collects the extra details a chosen depositor's switch template needs (text fields and, when any
 * field has type Address, a postal address), writes them back into the templates and saves the
 * session. Prepare must run first: it keeps the full field list for checks, shows a list without
 * address fields, and decides whether address entries show. The view calls
 * FormFieldValidationCommand as text changes to refresh AllFieldsFilled. ContinueCommand copies
 * values by label, checks each against its regex, saves through UpdateSessionCall and opens the
 * account list; SaveCommand copies and saves without checks and returns to the root tabs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Acr.UserDialogs;
using ValvaLor.Core.Helpers;
using ValvaLor.Api.Models;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using ValvaLor.Core.Models;
using ValvaLor.Core.Services;
using ValvaLor.Core.Utils;
using ValvaLor.Core.ViewModels.ClickSwitch;
using ValvaLor.Core.ViewModels.Dashboard;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ClickSwitchVerifiedDepositorDetailsViewModel : BaseViewModel<(IDepositor, List<IFormField>, IDirectDepositData)>
    {
        #region Private variables

        private IDepositor _selectedDepositor;
        private List<IFormField> _formFieldsList;
        private IDirectDepositData _sessionInfo;
        private bool _shouldShowAddressEntries;

        private string _address;
        private string _addressLine2;
        private string _city;
        private int _selectedState;
        /// <summary>
        /// Index into StateKeysList for the chosen state; the constructor sets -1, which means no
        /// state is picked.
        /// </summary>
        private string _zipcode;

        private readonly IUserDialogs _userDialogs;
        
        /// <summary>
        /// Built in the constructor around the click switch service; both Continue and Save persist
        /// SessionInfo through it.
        /// </summary>
        public ClickSwitchUpdateSessionManager UpdateSessionCall;

        #endregion

        protected override string CaptureId
        {
            get { return string.Empty; }
        }

        public IDepositor SelectedDepositor
        {
            get => _selectedDepositor;
            set => SetProperty(ref _selectedDepositor, value);
        }

        public List<IFormField> FormFieldsList
        {
            get => _formFieldsList;
            private set
            {
                // Each assignment recomputes IsNotLast against the new list through
                // IsAtTheBottomofTheList, so the flags follow the filtered list that Prepare sets,
                // not the full one.
                if (value != null && value.Any())
                    foreach (var formField in value)
                        formField.IsNotLast = !formField.IsAtTheBottomofTheList(value);

                SetProperty(ref _formFieldsList, value);
            }
        }

        public IDirectDepositData SessionInfo
        {
            get => _sessionInfo;
            set => SetProperty(ref _sessionInfo, value);
        }

        public bool ShouldShowAddressEntries
        {
            get => _shouldShowAddressEntries;
            set => SetProperty(ref _shouldShowAddressEntries, value);
        }

        public string Address
        {
            get => _address;
            set => SetProperty(ref _address, value);
        }

        public string AddressLine2
        {
            get => _addressLine2;
            set => SetProperty(ref _addressLine2, value);
        }

        public string City
        {
            get => _city;
            set => SetProperty(ref _city, value);
        }

        public string Zipcode
        {
            get => _zipcode;
            set => SetProperty(ref _zipcode, value);
        }

        public int PhysicalStateSelectedIndex
        {
            get => _selectedState;
            set => SetProperty(ref _selectedState, value);
        }

        /// <summary>
        /// Every field passed to Prepare, address types included; it is null until Prepare runs,
        /// and AllFieldsFilled reads it.
        /// </summary>
        List<IFormField> AllFormFieldsList { get; set;}

        public IList<string> StateList => StateDataSource.States.Values.ToList();

        public IList<string> StateKeysList => StateDataSource.GetList;

        /// <summary>
        /// Reset to true at the start of each Continue and cleared by any regex failure; only when
        /// it stays true is the session saved and the next page opened.
        /// </summary>
        public bool AllFieldsDataCorrect = true;

        public ClickSwitchVerifiedDepositorDetailsViewModel(IClickSwitchService clickSwitchService,
            IUserDialogs userDialogs) 
        {
            _userDialogs = userDialogs;
            UpdateSessionCall = new ClickSwitchUpdateSessionManager(clickSwitchService);
            PhysicalStateSelectedIndex = -1;
        }

        /// <summary>
        /// Whether using addresses or non-address form fields, everything needs to not be null
        /// </summary>
        public bool AllFieldsFilled
        {
            get
            {
                // With address fields, those fields themselves are not checked; the entries that
                // replace them are, and AddressLine2 may stay empty. Example: text fields all
                // filled, street, city and zip entered but no state chosen (index -1) gives false.
                if (AllFormFieldsList.Any(ff => ff.Type == "Address"))
                {
                    return FormFieldsList.All(formField => !string.IsNullOrEmpty(formField.Value))
                           &&
                           !string.IsNullOrEmpty(Address)
                           &&
                           !string.IsNullOrEmpty(City)
                           &&
                           !string.IsNullOrEmpty(Zipcode)
                           &&
                           PhysicalStateSelectedIndex != -1;
                }
                else
                {
                    // Without address fields FormFieldsList holds the same fields, so checking the
                    // full list is the same test.
                    return AllFormFieldsList.All(formField => !string.IsNullOrEmpty(formField.Value));
                }
            }
        }

        /// <summary>
        /// Occurs whenever a text changes within a form field and refreshes the checker that sees if the whole form is filled out
        /// </summary>
        public IMvxCommand FormFieldValidationCommand => new MvxCommand(
            () =>
            {
                // AllFieldsFilled is computed on each read, so raising its change is all that is
                // needed to refresh bindings.
                RaisePropertyChanged(nameof(AllFieldsFilled));
            });

        /// <summary>
        /// Goes through each entered field and attaches the entered value with it. If all fields are filled, step is incremented and continues to account list screen
        /// </summary>
        public IMvxAsyncCommand ContinueCommand => new MvxAsyncCommand(
            async () =>
            {
                if (AllFieldsFilled)
                {
                    AllFieldsDataCorrect = true;

                    // Matches template fields to entered fields by Label and copies the value
                    // over; the break leaves only the inner loop, so each failing field shows its
                    // own alert in turn.
                    foreach (var formField in SelectedDepositor.SwitchTemplate.Form.FormFields)
                    {
                        foreach (var enteredFormField in FormFieldsList)
                        {
                            if (formField.Label == enteredFormField.Label)
                            {
                                formField.Value = enteredFormField.Value;

                                if(formField.ValidationRegex != null)
                                {
                                    var validationRegex = formField.ValidationRegex;

                                    // The value is non-empty here because AllFieldsFilled required
                                    // a value in every entered field.
                                    if(!Regex.Match(formField.Value, validationRegex).Success)
                                    {
                                        AllFieldsDataCorrect = false;
                                        string message = $"{formField.Label}{GetText("ClickSwitchInvalidFieldDataAlertMessage")}";
                                        await _userDialogs.AlertAsync(message);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // With address entries shown from Prepare, AllFieldsFilled already required a
                    // chosen state, so the index used below is not -1.
                    if (ShouldShowAddressEntries)
                    {
                        MobileApiAddress addressFilledOut = new MobileApiAddress
                        {
                            AddressLine1 = Address,
                            AddressLine2 = AddressLine2,
                            City = City,
                            StateProvinceCode = StateKeysList[_selectedState],
                            CountryCode = "US",
                            PostalCode = Zipcode
                        };
                        // Every Address-type field in the session's depositor template gets the
                        // same address object, and this runs even when a regex check failed.
                        foreach (var formField in SessionInfo.Depositor.SwitchTemplate.Form.FormFields.Where(ff => ff.Type == "Address"))
                        {
                            formField.AddressValue = addressFilledOut;
                        }
                    }
                    if (AllFieldsDataCorrect)
                    {
                        // The step id is set on SessionInfo before UpdateSession so the saved
                        // session carries it.
                        SessionInfo.DirectDepositStepId = 3;

                        await UpdateSessionCall.UpdateSession(SessionInfo);

                        // Passes the depositor and the updated session on to the account list; the
                        // event is logged after navigation returns.
                        await NavigationService.Navigate<ClickSwitchVerifiedDepositorAccountListViewModel, (IDepositor, IDirectDepositData)>((SelectedDepositor, SessionInfo));
                        LogCommand("directDeposit.needMoreInfo.continue");
                    }
                }
            });
    
        /// <summary>
        /// User clicks on Address Question icon and is taked to the info page which explains why they were asked to put the question
        /// </summary> 
        public IMvxAsyncCommand DepositorAddressInfoCommand => new MvxAsyncCommand(
            async () =>
            {
                await NavigationService.Navigate<ClickSwitchDepositorAddressExplanationViewModel>();
            });

        /// <summary>
        /// Saves entered information without continuing in the sign up process
        /// </summary>
        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(
            async () =>
            {
                // Logged before any copying, so the event is recorded even if saving fails.
                LogCommand("directDeposit.needMoreInfo.save");

                // Copies entered values and the address into the templates without validating
                // them, then saves SessionInfo.
                foreach (var formField in SelectedDepositor.SwitchTemplate.Form.FormFields)
                {
                    // Unlike Continue, takes the last entered field with a matching label and
                    // leaves template fields with no match unchanged, with no fill or regex check.
                    var enteredFormField = FormFieldsList.LastOrDefault(ff => ff.Label == formField.Label);
                    if (enteredFormField != null)
                        formField.Value = enteredFormField.Value;
                }
                if (ShouldShowAddressEntries)
                {
                    MobileApiAddress addressFilledOut = new MobileApiAddress
                    {
                        AddressLine1 = Address,
                        AddressLine2 = AddressLine2,
                        City = City,
                        StateProvinceCode = _selectedState >= 0 ? StateKeysList[_selectedState] : null,
                        CountryCode = "US",
                        PostalCode = Zipcode
                    };
                    foreach (var formField in SessionInfo.Depositor.SwitchTemplate.Form.FormFields.Where(ff => ff.Type == "Address"))
                    {
                        formField.AddressValue = addressFilledOut;
                    }
                }
                await UpdateSessionCall.UpdateSession(SessionInfo);

                // Returns to the root tabs rather than moving on, once the session is saved.
                await NavigationService.BackNavigate<RootTabbedViewModel>();
            });

        /// <summary>
        /// Order matters: the full list goes into FormFieldsList first so ShouldShowAddressEntries
        /// sees address fields, then the filtered list replaces it. Example: fields Employee ID
        /// (Text), Home (Address), Dept (Text) give ShouldShowAddressEntries true,
        /// AllFormFieldsList of three, FormFieldsList of Employee ID and Dept, and the log [
        /// Employee ID, Dept ].
        /// </summary>
        public override void Prepare((IDepositor, List<IFormField>, IDirectDepositData) parameter)
        {
            FormFieldsList = new List<IFormField>();
            SelectedDepositor = parameter.Item1;
            FormFieldsList = parameter.Item2;

            ShouldShowAddressEntries = FormFieldsList.Any(ff => ff.Type == "Address");

            //For validation, gets fields entered by client
            AllFormFieldsList = parameter.Item2;
            //For validation, removes address types from global list
            FormFieldsList = FormFieldsList.Where(ff => ff.Type != "Address").ToList();

            List<string> labelNames = new List<string>();
            foreach (var item in FormFieldsList)
            {
                labelNames.Add(item.Label);
            }

            LogCommand("directDeposit.needMoreInfo", $"[ {string.Join(", ", labelNames.ToArray())} ]");
            // The third tuple item becomes the session that both commands update and save.
            SessionInfo = parameter.Item3;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Drops the add-new-depositor page from the navigation stack, then re-raises
            // AllFieldsFilled so the Continue state matches the current entries when the view
            // appears.
            NavigationService.RemovePreviousPage(typeof(ClickSwitchAddNewDepositorViewModel));
            RaisePropertyChanged(nameof(AllFieldsFilled));
        }
    }
}
