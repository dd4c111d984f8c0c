/*
 * Collects the extra depositor details a direct deposit switch still needs before account
 * selection. Prepare splits the deposit's required fields into two groups. Address fields are
 * edited through the Address, AddressLine2, City, Zipcode and state-index properties, and the
 * remaining fields are shown in FormFieldsList. FormFieldValidationCommand copies entries into the
 * depositor's value dictionary, flags pattern errors and refreshes AllFieldsFilled, which gates
 * ContinueCommand. ContinueCommand saves progress, then either moves to SelectAccountsViewModel or
 * marks the fields the saved result reports. Prepare must run first, since everything else reads
 * DirectDeposit and FormFieldsList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.ViewModels.Dashboard;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class FieldsEntryViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {
        private readonly IClickSwitchModel _clickSwitchModel;
        private MvxObservableCollection<ErrorDisplayField> _formFieldsList;
        private DirectDeposit _directDeposit;
        private bool _shouldShowAddressEntries;
        private string _address;
        private string _addressLine2;
        private string _city;
        private string _zipcode;
        /// <summary>
        /// -1 means no state is chosen; the constructor starts here, and both AllFieldsFilled and
        /// AddressPropsToDictionary treat -1 as unset.
        /// </summary>
        private int _physicalStateSelectedIndex;
        private readonly IDialogs _userDialogs;
        /// <summary>
        /// Written only by the AllFieldsFilled setter; the getter never reads it.
        /// </summary>
        private bool _allFieldsFilled;
        
        public FieldsEntryViewModel(IClickSwitchModel clickSwitchModel, IDialogs userDialogs) : base()
        {
            _userDialogs = userDialogs;
            _clickSwitchModel = clickSwitchModel;
            PhysicalStateSelectedIndex = -1; ;
        }
        
        protected override string CaptureId => "directDeposit.additionalInfo";
        
        public MvxObservableCollection<ErrorDisplayField> FormFieldsList
        {
            get => _formFieldsList;
            private set => SetProperty(ref _formFieldsList, value);
        }

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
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
            get => _physicalStateSelectedIndex;
            set => SetProperty(ref _physicalStateSelectedIndex, value);
        }
        
        /// <summary>
        /// AddressPropsToDictionary uses PhysicalStateSelectedIndex as a position in StateKeysList,
        /// so an index chosen against StateList yields the matching key only if both lists share
        /// the same order.
        /// </summary>
        public IList<string> StateList => StateDataSource.States.Values.ToList();
        public IList<string> StateKeysList => StateDataSource.GetList;
        
        /// <summary>
        /// Recomputed from current state on every read, so views see a new value only after
        /// RaisePropertyChanged, as after validation and on ViewAppeared. With address entries
        /// shown, Address, City, Zipcode and a state must also be set, while AddressLine2 stays
        /// optional.
        /// </summary>
        public bool AllFieldsFilled
        {
            get
            {
                return ShouldShowAddressEntries
                    ? AreFormFieldsFilled() && AreFormFieldsRegexValidated() && // Fields besides address
                      !String.IsNullOrWhiteSpace(Address) && // Mailing address stuff
                      !String.IsNullOrWhiteSpace(City) &&
                      !String.IsNullOrWhiteSpace(Zipcode) &&
                      PhysicalStateSelectedIndex != -1
                    : AreFormFieldsFilled() && AreFormFieldsRegexValidated(); // Fields besides address
            }

            set
            {
                SetProperty(ref _allFieldsFilled, value);
            }
        }

        private bool AreFormFieldsFilled()
        {
            // Returns true only when every required field this form asks for has a non-null
            // value, and false when no field is marked required.
            return DirectDeposit.Depositor.Item.Ux.Fields.Any(u => u.Required == true) &&
                DirectDeposit.RequiredFields.All(u =>
                DirectDeposit.Depositor.Item.Values.Fields.Any(v => v.Key == u.Key && v.Value != null));
        }

        private bool AreFormFieldsRegexValidated()
        {
            // An empty list counts as valid, e.g. when every required field was an address field
            // removed in Prepare.
            if(FormFieldsList.Count() == 0) return true;
            // Passes only when no field has an error flagged.
            return FormFieldsList.All(ff => ff.DoesContainError == false);
        }
        
        /// <summary>
        /// Every key is always present, blank entries stay null and line3 is never filled. Example:
        /// Address and City typed, AddressLine2 blank, index 3 gives line1 and city with the text,
        /// state as StateKeysList[3], line2 and line3 null, and zip as Zipcode or null.
        /// </summary>
        private Dictionary<string, object> AddressPropsToDictionary()
        {
            var addressProps = new Dictionary<string, object>()
            {
                { "line1", null },
                { "line2", null },
                { "line3", null },
                { "city", null },
                { "state", null },
                { "zip", null },
            };

            if (!string.IsNullOrWhiteSpace(Address))
            {
                addressProps["line1"] = Address;
            }
            if (!string.IsNullOrWhiteSpace(AddressLine2))
            {
                addressProps["line2"] = AddressLine2;
            }
            if (!string.IsNullOrWhiteSpace(City)) 
            {
                addressProps["city"] = City;
            }
            if (PhysicalStateSelectedIndex != -1)
            {
                addressProps["state"] = StateKeysList[PhysicalStateSelectedIndex];
            }
            if (!string.IsNullOrWhiteSpace(Zipcode))
            {
                addressProps["zip"] = Zipcode;
            }
            
            return addressProps;
        }
        
        /// <summary>
        /// Expression-bodied, so each read creates a new command. Only required fields whose key
        /// already exists in the depositor's value dictionary are written; other keys stay absent,
        /// which keeps AreFormFieldsFilled false.
        /// </summary>
        public IMvxCommand FormFieldValidationCommand  =>  new MvxCommand(() => {
                foreach(var @field in DirectDeposit.RequiredFields) 
                {
                    if(DirectDeposit.Depositor.Item.Values.Fields.ContainsKey(@field.Key)) 
                    {
                        // Same address test as Prepare, so address fields store the dictionary
                        // built from the address properties instead of their own Value.
                        if(@field.Type == "Address" || (@field.Type == "composite" && @field.Key.ToLower().Contains("address"))) 
                        {
                            DirectDeposit.Depositor.Item.Values.Fields[@field.Key] = AddressPropsToDictionary();
                        }
                        else 
                        {
                            DirectDeposit.Depositor.Item.Values.Fields[@field.Key] = @field.Value;
                        }
                        if(!String.IsNullOrEmpty(@field.Regex)) 
                        {
                            // Address fields were removed from FormFieldsList in Prepare, so they
                            // find no entry and skip the pattern check.
                            var shouldShowError = FormFieldsList.Where(ff => @field.Key == ff.Field.Key).FirstOrDefault();
                            if(shouldShowError != null)
                            {
                                // Any match of the field's pattern in its value flags the field;
                                // no match clears the flag.
                                var validationCount = Regex.Matches(@field.Value, @field.Regex);
                                if(validationCount.Count > 0)
                                {
                                    LogCommand("directDeposit.additionalInfo.validationError", null, FunctionalLoggingEventType.failed);
                                    shouldShowError.DoesContainError = true;
                                }
                                else
                                {
                                    shouldShowError.DoesContainError = false;
                                }
                            }
                        }
                    }
                }
                // Pushes the recomputed AllFieldsFilled to bindings.
                RaisePropertyChanged(() => AllFieldsFilled);
            }, () => true);

        public IMvxAsyncCommand ContinueCommand => new MvxAsyncCommand(async () =>
            {
                // Does nothing while the form is incomplete or has flagged errors.
                if (AllFieldsFilled)
                {
                    LogCommand("directDeposit.additionalInfo.continue", null, FunctionalLoggingEventType.clicked);

                    var savedDirectDeposit = await this.SaveSwitchProgress(_userDialogs, _clickSwitchModel, _logService, DirectDeposit,
                        "directDeposit.needMoreInfo.saveProgress");

                    // A null result leaves DirectDeposit and all error flags unchanged.
                    if (savedDirectDeposit != null)
                    {
                        DirectDeposit = savedDirectDeposit;

                        // An empty Validation.Fields means the save passed. If any link in the
                        // chain is null the comparison is null == 0, which is false, so the else
                        // branch runs.
                        if (DirectDeposit?.Depositor?.Item?.State?.Validation?.Fields?.Count() == 0)
                        {
                            await NavigationService.Navigate<SelectAccountsViewModel, DirectDeposit>(DirectDeposit);
                        }
                        else
                        {
                            // Clears old flags first so only the fields named in this save result
                            // end up marked.
                            foreach (var @field in FormFieldsList)
                            {
                                @field.DoesContainError = false;
                            }
                            if (DirectDeposit?.Depositor?.Item?.State?.Validation?.Fields != null)
                            foreach (var errorField in DirectDeposit?.Depositor?.Item?.State?.Validation?.Fields)
                            {
                                // Failing keys with no entry in FormFieldsList, such as address
                                // fields, are not shown as errors.
                                var @field = FormFieldsList.Where(ff => ff.Field.Key == errorField.Key).FirstOrDefault();
                                if (@field != null)
                                {
                                    @field.DoesContainError = true;
                                }
                            }
                            // Raises a change notification when the stored value differs; later
                            // reads still recompute from current state.
                            AllFieldsFilled = false;
                        }
                    }
                }
            }, ()=> true);
        
        public IMvxAsyncCommand DepositorAddressInfoCommand => new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<AddressExplanationViewModel>();
        }, () => true);

        /// <summary>
        /// Passes the current, possibly incomplete DirectDeposit to the SaveForLater helper.
        /// </summary>
        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(async () =>
        {
            await this.SaveForLater(NavigationService, _userDialogs, _clickSwitchModel, _logService, DirectDeposit, "directDeposit.additionalInfo.saveAndFinishLater");
        }, () => true);
        
        public override void Prepare(DirectDeposit parameter)
        {
            DirectDeposit = parameter;
            // Holds every required field first so the address check below sees all of them.
            FormFieldsList = new MvxObservableCollection<ErrorDisplayField>();

            foreach (var requiredField in DirectDeposit.RequiredFields) 
            {
                FormFieldsList.Add(new ErrorDisplayField { Field = requiredField});
            }

            // A field counts as an address when its type is Address, or when its type is composite
            // and its key contains address in any case, e.g. a composite key mailingAddress.
            ShouldShowAddressEntries = FormFieldsList.Any(ff =>
                (ff.Field.Type == "Address") ||
                (ff.Field.Type == "composite" && ff.Field.Key.ToLower().Contains("address")));

            IEnumerable<ErrorDisplayField> filteredFormFieldsList = FormFieldsList.Where(ff =>
                (ff.Field.Type != "Address") &&
                (ff.Field.Type != "composite" || !ff.Field.Key.ToLower().Contains("address")));

            // Keeps only the non-address fields in a new collection, raised through the private
            // setter.
            FormFieldsList = new MvxObservableCollection<ErrorDisplayField>(filteredFormFieldsList);

            // Records the step on the shared DirectDeposit that later save commands send.
            DirectDeposit.DirectDepositStepId = DirectDepositStep.SubmittedServices;
            LogFields();
        }

        /// <summary>
        /// Runs after the filtering, so only non-address labels are logged; labels A and B produce
        /// [ A, B ].
        /// </summary>
        private void LogFields()
        {
            var list = new List<string>();
            foreach (var field in FormFieldsList)
            {
                list.Add(field.Field.Label);
            }
            LogCommand("directDeposit.needMoreInfo", $"[ {String.Join(", ", list.ToArray())} ]", FunctionalLoggingEventType.loaded);
        }
        
        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Re-evaluates AllFieldsFilled each time the view appears, e.g. after returning from
            // the address explanation screen.
            RaisePropertyChanged(() => AllFieldsFilled);
        }
    }
}
