/*
 * Drives the screen where a user reviews a direct-deposit switch before submitting or printing it.
 * Prepare takes the DirectDeposit and sets up the display fields, the depositor's address and
 * phone, and the sorted split accounts that the view binds to. It also marks the step as
 * review-and-submit. Each command logs a functional event first, then submits, prints, edits,
 * saves for later or shows terms, partly through extension methods on the IClickSwitchMixin
 * interface. Prepare must run before the commands or most computed properties are used, because
 * they read DirectDeposit without null checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Acr.UserDialogs;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Responses.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using MvvmCross.Commands;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ReviewDepositViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {
        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly IDialogs _userDialogs;
        private readonly IFileStorage _fileStorage;
        private readonly IPlatformService _platformService;

        private bool _isAgreeTermsChecked;
        private string _name;
        private string _phoneNumber;
        private string _addressLine1;
        private string _addressLine2;
        private string _cityStateZip;
        private List<DisplayFieldValuePair> _formFieldsList;
        private DirectDeposit _directDeposit;
        private List<DepositAccount> _splitDepositAccounts;
        private List<Account> _selectedAccounts;
        private bool _isPaneExpanded;

        public ReviewDepositViewModel(IClickSwitchModel clickSwitchModel, IDialogs userDialogs, IFileStorage fileStorage, IPlatformService platformService) : base(null, false)
        {
            _clickSwitchModel = clickSwitchModel;
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
            _platformService = platformService;
        }

        protected override string CaptureId => "directDeposit.unsubmittedSwitch.confirmationView";

        public bool IsAgreeTermsChecked
        {
            get => _isAgreeTermsChecked;
            set
            {
                SetProperty(ref _isAgreeTermsChecked, value);
                // EnableSubmitButton is computed from this flag, so the binding must be told to
                // re-read it whenever the checkbox changes.
                RaisePropertyChanged(nameof(EnableSubmitButton));
            }
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            set => SetProperty(ref _phoneNumber, value);
        }
        
        public string AddressLine1
        {
            get => _addressLine1;
            set => SetProperty(ref _addressLine1, value);
        }
        
        public string AddressLine2
        {
            get => _addressLine2;
            set => SetProperty(ref _addressLine2, value);
        }
        
        public string CityStateZip
        {
            get => _cityStateZip;
            set => SetProperty(ref _cityStateZip, value);
        }

        public List<DisplayFieldValuePair> FormFieldsList
        {
            get => _formFieldsList;
            private set => SetProperty(ref _formFieldsList, value);
        }
        
        public Depositor SelectedDepositor { get; set; }

        public DirectDeposit DirectDeposit
        {
            get => _directDeposit;
            set => SetProperty(ref _directDeposit, value);
        }

        /// <summary>
        /// The only gate on submitting is the terms checkbox. ViewAppeared also re-raises this
        /// property so a returning view picks up the current state.
        /// </summary>
        public bool EnableSubmitButton => IsAgreeTermsChecked;

        /// <summary>
        /// Needs both the server flag and at least two accounts. With a single account there is
        /// nothing to split, even if splitting is allowed.
        /// </summary>
        public bool IsSplittingEnabled => DirectDeposit?.IsSplittingPossible == true && DirectDeposit?.DepositAccounts?.Count() > 1;

        public bool ShowDepositToLabel
        {
            get
            {
                if(DirectDeposit.DepositAccounts != null)
                {
                    // The "deposit to" label appears only for exactly one account and no
                    // splitting. When the account list is null, IsSplittingEnabled is false, so
                    // the label shows.
                    return !IsSplittingEnabled && DirectDeposit.DepositAccounts.Count() == 1;
                }
                return !IsSplittingEnabled;
            }
        }

        /// <summary>
        /// FormFieldsList is always assigned in Prepare, possibly to an empty list, so this is safe
        /// to bind after Prepare.
        /// </summary>
        public bool AreFormFieldsPresent => FormFieldsList.Any();

        public bool IsSplitByAmount
        {
            get
            {
                if (DirectDeposit.DepositAccounts != null)
                {
                    // The split type is compared case-insensitively, so "Currency" and "CURRENCY"
                    // both count as splitting by amount.
                    return DirectDeposit.DepositAccounts.Any(o => o.SplitType.ToLower() == "currency");
                }
                return false;
            }
        }

        public bool IsDepositorPrintOnly
        {
            get
            {
                // Print-only means the depositor's actions include "Print" but not "Complete". If
                // the Actions list is null, the second test is not equal to false, so the result
                // is false.
                if (DirectDeposit.Depositor?.Item?.State?.Actions?.Contains("Print") == true 
                    && DirectDeposit.Depositor?.Item?.State?.Actions?.Contains("Complete") == false)
                {
                    return DirectDeposit.IsPrintable.Value;
                }

                return false;
            }
        }

        public List<DepositAccount> SplitDepositAccounts
        {
            get => _splitDepositAccounts;
            private set => SetProperty(ref _splitDepositAccounts, value);
        }

        public List<Account> SelectedAccounts
        {
            get => _selectedAccounts;
            set => SetProperty(ref _selectedAccounts, value);
        }
        
        public string SubmitButtonText
        {
            get
            {
                // Both texts switch to print-only variants so the button and the terms wording
                // match the print flow that ConfirmCommand may take.
                return IsDepositorPrintOnly ? GetText("PrintOnlySubmitButtonText") : GetText("SubmitButtonText");
            }
        }

        public string TermsAndConditionsThirdPart
        {
            get
            {
                return IsDepositorPrintOnly ? GetText("TermsAndConditionsDescriptionPrintOnly") : GetText("TermsAndConditionsDescription3");
            }
        }
        
        public string PrintInstructions => GetText("PrintOnlyInstructionsLabel");
        
        public bool IsPaneExpanded
        {
            get => _isPaneExpanded;
            set => SetProperty(ref _isPaneExpanded, value);
        }
        
        public bool ShouldShowExpandableChevron
        {
            get
            {
                // The chevron shows if any contact detail or display field exists. Name is
                // excluded because it is shown even when the pane is collapsed.
                if (!string.IsNullOrEmpty(AddressLine1) || !string.IsNullOrEmpty(AddressLine2) || !string.IsNullOrEmpty(CityStateZip) ||
                    !string.IsNullOrEmpty(PhoneNumber) || FormFieldsList.Count() > 0)
                    return true;
                else
                    return false;
            }
        }
        
        /// <summary>
        /// Unlike the cached commands below, this getter builds a new command on every read. It
        /// only adds logging before the base back behaviour.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.unsubmittedSwitch.exitModal", null, FunctionalLoggingEventType.clicked);
            await base.BackCommand.ExecuteAsync();
        });

        public IMvxCommand ExpandCollapseCommand => new MvxCommand(() =>
        {
            // The logged initialState is the value before toggling, for example false when the
            // pane is being opened.
            LogCommand("directDeposit.unsubmittedSwitch.toggleDepositorDetails", $"{{\"initialState\": {IsPaneExpanded}}}", FunctionalLoggingEventType.clicked);
            IsPaneExpanded = !IsPaneExpanded;
        });

        public IMvxCommand CallCommand => new MvxCommand(() =>
        {
           _platformService.OpenUri("tel:" + PhoneNumber);
        });

        private IMvxAsyncCommand _termsAgreementCommand;

        public IMvxAsyncCommand TermsAgreementCommand
        {
          // The command is created on first access and reused afterwards, so bindings keep one
          // instance.
          get => _termsAgreementCommand ??
           (_termsAgreementCommand = new MvxAsyncCommand(async () =>
           {
              LogCommand("directDeposit.unsubmittedSwitch.termsAccepteds", null, FunctionalLoggingEventType.changed);
              await this.ViewCSTermsAndConditions(NavigationService, _fileStorage, _userDialogs);
           }));
        }

        private IMvxAsyncCommand _confirmCommand;

        public IMvxAsyncCommand ConfirmCommand
        {
          get => _confirmCommand ??
           (_confirmCommand = new MvxAsyncCommand(async () =>
           {
              LogCommand("directDeposit.unsubmittedSwitch.submit", null, FunctionalLoggingEventType.clicked);
              var printDeposit = false;

              // Submission is attempted only when the depositor allows submit, complete or print,
              // or its status is "Incomplete", and a switch id exists to submit against. Otherwise
              // the command does nothing beyond logging.
              if ((DirectDeposit.Depositor?.Item?.State?.Actions?.Contains("Submit") == true || DirectDeposit.Depositor?.Item?.State?.Actions?.Contains("Complete") == true ||
                  DirectDeposit.Depositor?.Item?.State?.Actions?.Contains("Print") == true || DirectDeposit.Depositor?.Item?.State?.Status == "Incomplete") && DirectDeposit.DirectDepositSwitchId.HasValue)
              {
                // Any loading indicator that is already showing is dismissed first, so only the
                // one created next is visible during the request.
                _userDialogs.HideLoading();

                var loading = _userDialogs.Loading("", null, null, true);
                // The using block disposes the indicator on every exit, including the early return
                // after an error.
                using (loading)
                {
                    var response = await _clickSwitchModel.SubmitSwitch(DirectDeposit.DirectDepositSwitchId.Value, DirectDeposit);

                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, "directDeposit.confirmDirectDeposit.submit.error", response, 
                            ErrorType.ClickSwitch_SubmissionError);
                                       
                        return;
                    }

                    // The submission response replaces the local DirectDeposit, so the status and
                    // document id checked next are the server's values.
                    DirectDeposit = new DirectDeposit(response);

                    // A "Printed" status with a document id means the form must be printed, not
                    // treated as submitted. That work is deferred until after the using block, so
                    // the loading indicator is closed first.
                    if (DirectDeposit.DirectDepositSubmissionStatus == DirectDepositRequestStatus.Printed.ToString() && DirectDeposit.DirectDepositDocumentId != null)
                    {
                        printDeposit = true;
                    }
                    else  
                       await NavigationService.Navigate<SubmittedDepositViewModel>();
                }               
              }
              
              if (printDeposit)
              {
                  // The navigation stack is trimmed back to the kickoff page before printing, so
                  // leaving the print flow returns there and not to this review page.
                  RemoveToBaseDirectDepositPage();
                  await this.PrintDepositFormPdf(NavigationService, _clickSwitchModel, _userDialogs, _fileStorage, _logService, DirectDeposit, "directDeposit.confirmDirectDeposit.print");
              }
           }));
        }

        /// <summary>
        /// Runs only when a KickoffDepositViewModel is in the stack. It removes pages below the
        /// current one until the kickoff page is directly behind it, then flags that page to
        /// reload, since the switch's state has changed.
        /// </summary>
        private void RemoveToBaseDirectDepositPage()
        {
            if (NavigationService.InStack<KickoffDepositViewModel>())
            {
                var inPriorPage = false;

                while (!inPriorPage)
                {
                    // The loop stops as soon as the previous page is the kickoff page. Each pass
                    // where it is not removes one page.
                    inPriorPage = NavigationService.IsPreviousPage<KickoffDepositViewModel>(out var priorPage);

                    if (inPriorPage && priorPage != null)
                    {
                        priorPage.RequiresReload = true;
                    }
                    else
                    {
                        NavigationService.RemovePreviousPage();
                    }
                }
            }
        }

        private IMvxAsyncCommand _editCommand;

        public IMvxAsyncCommand EditCommand
        {
          get => _editCommand ??
           (_editCommand = new MvxAsyncCommand(async () =>
           {
              LogCommand("directDeposit.unsubmittedSwitch.continueEditing", null, FunctionalLoggingEventType.clicked);

              // If the account selection page is already in the stack, closing this page returns
              // to it. If not, it is opened fresh with the current DirectDeposit.
              if (NavigationService.InStack<SelectAccountsViewModel>())
                  await NavigationService.Close();
              else
                  await NavigationService.Navigate<SelectAccountsViewModel, DirectDeposit>(DirectDeposit);
           }));
        }

        private IMvxAsyncCommand _saveCommand;

        public IMvxAsyncCommand SaveCommand
        {
          get => _saveCommand ??
           (_saveCommand = new MvxAsyncCommand(async () =>
           {
              LogCommand("directDeposit.unsubmittedSwitch.saveAndFinishLater", null, FunctionalLoggingEventType.clicked);
              // Saving is delegated to the mixin extension, with an empty string as its final
              // argument.
              await this.SaveForLater(NavigationService, _userDialogs, _clickSwitchModel, _logService, DirectDeposit, 
                  string.Empty);
           }));
        }

        /// <summary>
        /// True only when the depositor's UX account limit is above one. A null anywhere in the
        /// chain makes the lifted comparison false.
        /// </summary>
        public bool CanEditDetails => DirectDeposit?.Depositor?.Item?.Ux?.Accounts?.Limit > 1;

        /// <summary>
        /// Fills the address and phone properties from the depositor's field dictionary. An exact
        /// "mailingAddress" key is preferred; otherwise the first key containing "address" in any
        /// case is used. If the chosen value is not a JSON container, the method returns before
        /// setting anything, including the phone number.
        /// </summary>
        private void SetDepositorAddress(Dictionary<string, object> depositorInfoFields)
        {
            var depositorAddressField = depositorInfoFields.ContainsKey("mailingAddress");
            var fieldContainsAddress = depositorInfoFields.Any(ff => ff.Key.ToLower().Contains("address"));

            if (!depositorAddressField && !fieldContainsAddress)
                return;
            
            var address = new Dictionary<string, object>();

            if (depositorAddressField)
            {
                // When "mailingAddress" exists but holds null, address stays empty. The city line
                // then becomes null, but the phone number is still processed.
                if (depositorInfoFields["mailingAddress"] != null)
                {
                    if (depositorInfoFields["mailingAddress"] is JContainer container)
                    {
                        address = ((JObject) depositorInfoFields["mailingAddress"]).ToObject<Dictionary<string,object>>();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (fieldContainsAddress)
            {
                var mailingAddressKey = depositorInfoFields.Keys.Where(x => x.ToLower().Contains("address")).FirstOrDefault(); 
                if (!string.IsNullOrEmpty(mailingAddressKey))
                {
                    if (depositorInfoFields[mailingAddressKey] is JContainer container)
                    {
                        var o = depositorInfoFields[mailingAddressKey] as JObject;
                        address = o.ToObject<Dictionary<string,object>>();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            
            if (address.ContainsKey("line1"))
            {
                AddressLine1 = $"{address["line1"]}";
            }

            if (address.ContainsKey("line2"))
            {
                var line2 = $"{address["line2"]}";
                
                // A line2 that is blank or only whitespace is ignored, so AddressLine2 stays unset
                // and does not trigger the chevron.
                if (!string.IsNullOrWhiteSpace(line2))
                {
                    AddressLine2 = line2;
                }
            }

            var city = string.Empty;
            var state = string.Empty;
            var zip = string.Empty;
            
            if (address.ContainsKey("city"))
            {
                // Each part carries its own separator, so missing parts drop out cleanly. For
                // example, city "Springfield", state "IL" and zip "62704" give "Springfield, IL
                // 62704", and a missing city gives "IL 62704".
                city = $"{address["city"]}, ";
            }
            
            if (address.ContainsKey("state"))
            {
                state = $"{address["state"]} ";
            }
            
            if (address.ContainsKey("zip"))
            {
                zip = $"{address["zip"]}";
            }
            
            CityStateZip = city + state + zip;
            
            // An empty result is stored as null, so the view can treat a missing city line the
            // same way as the other unset properties.
            if (String.IsNullOrEmpty(CityStateZip))
            {
                CityStateZip = null;
            }
            
            if (depositorInfoFields.ContainsKey("phoneNumber"))
            {
                if(depositorInfoFields["phoneNumber"] != null)
                PhoneNumber = System.Text.RegularExpressions.Regex.Replace(depositorInfoFields["phoneNumber"].ToString(), @"(\d{3})(\d{3})(\d{4})", @"($1) $2-$3");
            }
        }

        public override void Prepare(DirectDeposit parameter)
        {
            DirectDeposit = parameter;
            SelectedDepositor = parameter.Depositor;
            // This requires Depositor and its Item to be non-null in the parameter.
            Name = DirectDeposit.Depositor.Item.Name;
            if (DirectDeposit?.DisplayFields?.Count() > 0)
            {
                // Display fields are kept only when they have a value. Structured address fields
                // are dropped because SetDepositorAddress shows them as lines, and "name" and
                // "type" are dropped because they are shown elsewhere or not shown at all.
                FormFieldsList = DirectDeposit.DisplayFields.Where(x => (x.Value != null) && !(x.Label.ToLower().Contains("address") && x.Value is JContainer) && x.Label.ToLower() != "name"  && x.Label.ToLower() != "type").ToList();
            }
            else
            {
                FormFieldsList = new List<DisplayFieldValuePair>();
            }

            if (SelectedDepositor?.Item?.Values?.Fields is Dictionary<string, object> depositorInfoFields)
            {
                SetDepositorAddress(depositorInfoFields);
            }

            // Accounts with an amount come first, in ascending order, and those without an amount
            // come last, because false sorts before true. For example, amounts 50, null, 20 become
            // 20, 50, null. DepositAccounts must be non-null here.
            SplitDepositAccounts = DirectDeposit.DepositAccounts
                .OrderBy(a => a.SplitAmount == null)
                .ThenBy(a => a.SplitAmount).ToList();
            
            // Marks the deposit as being at the review step. A later save-for-later call then
            // records where the user left off.
            DirectDeposit.DirectDepositStepId = DirectDepositStep.ReviewAndSubmit;
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            RaisePropertyChanged(nameof(EnableSubmitButton));
        }
    }
}
