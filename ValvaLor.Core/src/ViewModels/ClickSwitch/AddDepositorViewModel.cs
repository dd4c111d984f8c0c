/*
 * Collects a depositor's name, phone, mailing address and state for a direct-deposit switch, and
 * enables Continue only once every required field is filled and the phone passes the format rule.
 * Prepare receives a name and a DirectDeposit, and refills the form from the deposit's stored
 * fields when it already has a switch id. Continue and Save both run CreateDepositor, which asks
 * the model for a new deposit only when there is no switch id yet. UpdateDepositorInfo then writes
 * the form values into the deposit's field dictionary. Continue navigates to account selection,
 * and Save hands the deposit to SaveForLater.
 */
using Acr.UserDialogs;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Requests.ClickSwitch;
using ValvaLor.Api.Responses.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ModelLayer;
using ValvaLor.Core.Validations;
using MvvmCross.Commands;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class AddDepositorViewModel : BaseViewModel<(string Name, DirectDeposit DirectDeposit)>,
        IClickSwitchMixin
    {
        /// <summary>
        /// -1 means no state has been chosen, and it keeps EnableContinueButton false.
        /// </summary>
        int _selectedState = -1;
        string _name;
        string _number;
        string _address;
        string _addressLine2;
        string _city;
        string _zipcode;
        DirectDeposit _directDeposit;
        readonly IClickSwitchModel _clickSwitchModel;
        readonly IDialogs _userDialogs;
        readonly PhoneFormatRule phoneFormatRule = new PhoneFormatRule("-");

        protected override string CaptureId => "directDeposit.customDepositor";
        public IList<string> StateList => StateDataSource.States.Values.ToList();
        public IList<string> StateKeysList => StateDataSource.GetList;

        public int PhysicalStateSelectedIndex
        {
            get => _selectedState;
            set 
            { 
                SetProperty(ref _selectedState, value);
                // EnableContinueButton is computed, so each setter of a required field raises it
                // again; AddressLine2 does not, because it is not part of the check.
                RaisePropertyChanged(nameof(EnableContinueButton));
            }
        }

        public string Name 
        { 
            get => _name;
            set 
            {
                SetProperty(ref _name, value);
                RaisePropertyChanged(nameof(EnableContinueButton));
            } 
        }

        public string Number
        {
            get => _number;
            set
            {
                SetProperty(ref _number, value);
                RaisePropertyChanged(nameof(EnableContinueButton));
            }
        }

        public string Address { 
            get => _address;
            set 
            { 
                SetProperty(ref _address, value);
                RaisePropertyChanged(nameof(EnableContinueButton));   
            }
        }
        public string AddressLine2 
        { 
            get => _addressLine2;
            set => SetProperty(ref _addressLine2, value);
        }
        public string City {
            get => _city;
            set
            {
                SetProperty(ref _city, value);
                RaisePropertyChanged(nameof(EnableContinueButton));
            }
        }

        public string Zipcode { 
            get => _zipcode;
            set 
            { 
                SetProperty(ref _zipcode, value);
                RaisePropertyChanged(nameof(EnableContinueButton));
            }
        }

        /// <summary>
        /// True only when all five text fields are non-empty, a state index is chosen and the phone
        /// passes phoneFormatRule. A fully filled form with index -1 stays false.
        /// </summary>
        public bool EnableContinueButton => !string.IsNullOrEmpty(Name) &&
            !string.IsNullOrEmpty(Address) &&
            !string.IsNullOrEmpty(City) &&
            !string.IsNullOrEmpty(Zipcode) &&
            !string.IsNullOrEmpty(Number) &&
            PhysicalStateSelectedIndex != -1 &&
            phoneFormatRule.Check(Number);

        public List<Field> FormFields { get; set; } = new List<Field>();

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
        }

        public AddDepositorViewModel(
            IClickSwitchModel clickSwitchModel, 
            IDialogs userDialogs) : base(null, false)
        {
            _clickSwitchModel = clickSwitchModel;
            _userDialogs = userDialogs;
            // Goes through the setter so that EnableContinueButton is raised for the initial
            // state.
            PhysicalStateSelectedIndex = -1;
        }

        /// <summary>
        /// Returns at once when a switch id exists. A null response, a non-OK status, a missing
        /// Depositor or an invalid form shows the create-depositor error and leaves DirectDeposit
        /// as the same instance. On success the new deposit gets the form values, is marked
        /// DepositorAdded and replaces DirectDeposit.
        /// </summary>
        async Task CreateDepositor()
        {
            // Don't create a new depositor 
            if (DirectDeposit.DirectDepositSwitchId.HasValue)
                return;
            
            using (_userDialogs.Loading())
            {
                var response = await _clickSwitchModel
                    .CreateDirectDeposit(new CreateDepositRequest(), CancellationToken.None);

                if (!(response!=null && response.StatusCode == HttpStatusCode.OK
                    && response.Depositor!=null)
                    || !EnableContinueButton)
                {
                    await _logService.ShowError(this, 
                        CaptureId, 
                        response, 
                        ErrorType.ClickSwitch_CreateNewDepositor,
                        nameof(AddDepositorViewModel),
                        "ClickSwitchAddNewDepositorErrorMessage");
                    return;
                }

                var directDeposit = new DirectDeposit(response);
                UpdateDepositorInfo(directDeposit);
                directDeposit.DirectDepositStepId = DirectDepositStep.DepositorAdded;
                DirectDeposit = directDeposit;
            }
        }

        /// <summary>
        /// Replaces the whole Fields dictionary. The state is the StateKeysList entry at
        /// PhysicalStateSelectedIndex, so that index must lie inside the list. The category is
        /// always Payroll, stored as an int.
        /// </summary>
        void UpdateDepositorInfo(DirectDeposit deposit)
        {
            deposit.Depositor.Item.Values.Fields = new Dictionary<string, object>
                {
                    { "name", Name },
                    { "phoneNumber", Number },
                    { "mailingAddress", new DepositorItemValueFieldMailingAddress
                    {
                        Line1 = Address,
                        Line2 = AddressLine2,
                        City = City,
                        State = StateKeysList[PhysicalStateSelectedIndex],
                        Zip = Zipcode
                    } },
                    { "category", (int)DepositorCategory.Payroll},
                };
        }

        public IMvxAsyncCommand ContinueCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    // Same instance and still no switch id means creation failed. Same instance
                    // with an id means the switch already existed, and a different instance means
                    // a new deposit.
                    var previousDeposit = DirectDeposit;
                    await CreateDepositor();
                    if (ReferenceEquals(previousDeposit, DirectDeposit) && !DirectDeposit.DirectDepositSwitchId.HasValue)
                        return;
                    // Copies the current form values in, which also covers a resumed switch whose
                    // fields were edited.
                    UpdateDepositorInfo(DirectDeposit);
                    LogCommand(CaptureId + ".continue", null, FunctionalLoggingEventType.started);
                    await NavigationService.Navigate<SelectAccountsViewModel, DirectDeposit>(DirectDeposit);
                });
            }
        }
        
        public IMvxAsyncCommand SaveCommand
        {
            get
            {
                return new MvxAsyncCommand(async () =>
                {
                    // Saving also creates the switch first; when a switch id already exists, the
                    // form values are copied in here instead.
                    if (DirectDeposit.DirectDepositSwitchId.HasValue && EnableContinueButton)
                        UpdateDepositorInfo(DirectDeposit);
                    // With no switch id this creates the deposit and fills its fields; with one it
                    // returns immediately.
                    await CreateDepositor();
                    await this.SaveForLater(NavigationService, _userDialogs, _clickSwitchModel, _logService,
                    DirectDeposit, CaptureId + ".saveAndFinishLater");    
                });
            }
        }

        /// <summary>
        /// DirectDeposit must be non-null, since this method and both commands dereference it. With
        /// a switch id, the stored fields overwrite the Name taken from the parameter, and
        /// mailingAddress is read as a parsed JSON container.
        /// </summary>
        public override void Prepare((string Name, DirectDeposit DirectDeposit) parameter)
        {
            Name = parameter.Name;
            DirectDeposit = parameter.DirectDeposit;
            if(DirectDeposit.DirectDepositSwitchId!=null)
            {
                var fieldsDictionary = DirectDeposit.Depositor.Item.Values.Fields;
                Name = fieldsDictionary["name"] as string;
                Number = fieldsDictionary["phoneNumber"] as string;
                var address = fieldsDictionary["mailingAddress"] as Newtonsoft.Json.Linq.JContainer;
                Address = address["line1"].Value<string>();
                AddressLine2 = address["line2"].Value<string>();
                City = address["city"].Value<string>();
                // A state key that is not in StateKeysList gives -1, which leaves Continue
                // disabled until the user picks a state.
                PhysicalStateSelectedIndex = StateKeysList.IndexOf(address["state"].Value<string>());
                Zipcode = address["zip"].Value<string>();
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Refreshes the button once the view is shown, since values set in Prepare may have
            // been raised before any binding existed.
            RaisePropertyChanged(nameof(EnableContinueButton));
        }
    }
}
