/*
 * Backs the summary screen a user sees before submitting a direct deposit switch for a chosen
 * depositor. Prepare takes the account, depositor and session data as one tuple and turns them
 * into display strings (name, formatted phone, two address lines, masked account), a list of
 * required form fields and the deposit accounts sorted by split amount. The computed flags read
 * SessionInfo and SelectedDepositor on every get, so Prepare has to run before the view binds to
 * them. ConfirmCommand builds a save request from the session. It then either passes the request
 * to the print-only PDF path or saves it through the service and moves to the submitted screen
 * when the returned status is accepted.
 */
using ValvaLor.Shared.Contracts.Api.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.ClickSwitch;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Api.Interfaces.Services;
using MvvmCross.Commands;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ClickSwitchVerifiedDepositorDepositSummaryViewModel : BaseViewModel<(IAccount account, IDepositor depositor, IDirectDepositData sessionInfo)>
    {
        /// <summary>
        /// Address of the terms PDF that TermsAgreementCommand opens.
        /// </summary>
        const string TERMS_AND_CONDITIONS_URL = "https://cdn.example/disclosures/clickswitch_tos.pdf";

        readonly IClickSwitchService _clickSwitchService;
        readonly IUserService _userService;
        readonly IUserDialogs _userDialogs;
        readonly IFileStorage _fileStorage;

        /// <summary>
        /// Used only in Prepare to build AccountDetails; unlike the depositor and session, it is
        /// not exposed as a property.
        /// </summary>
        IAccount _account;
        bool _isAgreeTermsChecked;
        string _name;
        string _phoneNumber;
        string _addressLine1;
        string _addressLine2;
        string _accountDetails;
        List<IFormField> _formFieldsList;
        IDirectDepositData _sessionInfo;
        List<DepositAccount> _splitDepositAccounts;
        List<IAccount> _selectedAccounts;

        /// <summary>
        /// Overrides the base capture identifier; every LogCommand key in this class starts with
        /// this same value.
        /// </summary>
        protected override string CaptureId
        {
            get
            {
                return "directDeposit.confirmDirectDeposit";
            }
        }

        public ClickSwitchVerifiedDepositorDepositSummaryViewModel(
            IClickSwitchService clickSwitchService,
            IUserService userService,
            IUserDialogs userDialogs,
            IFileStorage fileStorage)
        {
            _clickSwitchService = clickSwitchService;
            _userService = userService;
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
        }

        public bool IsAgreeTermsChecked
        {
            get => _isAgreeTermsChecked;

            set
            {
                // EnableSubmitButton is computed from this flag and has no setter, so its change
                // is raised here by hand for bindings to refresh.
                SetProperty(ref _isAgreeTermsChecked, value);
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

        public string AccountDetails
        {
            get => _accountDetails;
            set => SetProperty(ref _accountDetails, value);
        }

        public List<IFormField> FormFieldsList
        {
            get => _formFieldsList;
            // Assigned only in Prepare, which always sets it to a list, possibly empty.
            private set => SetProperty(ref _formFieldsList, value);
        }

        /// <summary>
        /// Plain auto-property with no change notification; Prepare sets it before the view reads
        /// any flag that depends on it.
        /// </summary>
        public IDepositor SelectedDepositor { get; set; }

        public IDirectDepositData SessionInfo
        {
            get => _sessionInfo;
            set => SetProperty(ref _sessionInfo, value);
        }

        /// <summary>
        /// Builds a new two-span string on each get: the localized agreement sentence plus a
        /// trailing space, then the link text coloured with the application resource keyed
        /// "Magenta", which is read with the dictionary indexer and cast to Color.
        /// </summary>
        public FormattedString TermsFormattedText
        {
            get
            {
                var formattedString = new FormattedString();

                formattedString.Spans.Add(new Span
                {
                    Text = GetText("ClickSwitchVerifiedDepositorAgreeTermsTextLabel") + " "
                });

                formattedString.Spans.Add(new Span
                {
                    Text = GetText("ClickSwitchVerifiedDepositorAgreeTermsLinkTextLabel"),
                    ForegroundColor = (Color)Application.Current.Resources["Magenta"]
                });

                return formattedString;
            }
        }

        #region Switch coditional states
        public bool EnableSubmitButton
        {
            get => IsAgreeTermsChecked;
        }

        /// <summary>
        /// Splitting needs the template to allow it and, when the session has a deposit account
        /// list, more than one account in it. With a null list only the template flag counts. For a
        /// template that allows splitting, one account gives false and three give true.
        /// </summary>
        public bool IsSplittingEnabled
        {
            get
            {
                if (SessionInfo.DepositAccounts != null)
                {
                    return SelectedDepositor.SwitchTemplate.IsSplittingDepositsPossible && SessionInfo.DepositAccounts.Count() > 1;
                }

                return SelectedDepositor.SwitchTemplate.IsSplittingDepositsPossible;
            }
        }

        /// <summary>
        /// True only when there is a single target. For example, one session account with splitting
        /// off gives true, while an empty non-null list gives false. With a null list it is the
        /// inverse of IsSplittingEnabled.
        /// </summary>
        public bool ShowDepositToLabel
        {
            get
            {
                if (SessionInfo.DepositAccounts != null)
                {
                    return !IsSplittingEnabled && SessionInfo.DepositAccounts.Count() == 1;
                }

                return !IsSplittingEnabled;
            }
        }

        public bool AreFormFieldsPresent
        {
            // True when Prepare kept at least one required field.
            get => FormFieldsList.Any();
        }

        /// <summary>
        /// True when any session deposit account has split unit type "Currency"; a null list gives
        /// false.
        /// </summary>
        public bool IsSplitByAmount
        {
            get
            {
                if (SessionInfo.DepositAccounts != null)
                {
                    return SessionInfo.DepositAccounts.Any(o => o.SplitUnitType == "Currency");
                }

                return false;
            }
        }

        public bool IsVerifiedDepositor
        {
            // A null SelectedDepositor short-circuits the whole chain to null, so the result is
            // false; otherwise the depositor counts as verified when its template has a
            // DepositorId.
            get
            {
                return SelectedDepositor?.SwitchTemplate.DepositorId != null;
            }
        }

        public bool IsDepositorPrintOnly
        {
            // Reads the depositor stored in the session rather than SelectedDepositor and compares
            // its template type string with the PrintOnly description; a null session depositor
            // gives false. ConfirmCommand uses this to pick its path.
            get
            {
                if (SessionInfo.Depositor != null)
                {
                    return SessionInfo.Depositor.SwitchTemplate.Type == EnumExtensions.GetDescription(DepositorSwitchType.PrintOnly);
                }

                return false;
            }
        }

        public List<DepositAccount> SplitDepositAccounts
        {
            // Filled in Prepare, ordered by SplitAmount from largest to smallest.
            get => _splitDepositAccounts;
            private set => SetProperty(ref _splitDepositAccounts, value);
        }

        public List<IAccount> SelectedAccounts
        {
            get => _selectedAccounts;

            set => SetProperty(ref _selectedAccounts, value);
        }
        #endregion

        #region Strings
        public string ClickSwitchVerifiedDepositorExternalAccount
        {
            get => GetCallerMemberText();
        }

        public string ClickSwitchSummaryYourInfoLabel
        {
            get => GetCallerMemberText();
        }
        public string ClickSwitchSummarySplitDepositToLabel
        {
            get => GetCallerMemberText();
        }

        public string ClickSwitchVerifiedDepositorDownloadFormButton
        {
            get => GetCallerMemberText();
        }

        public string ClickSwitchVerifiedDepositorSummarySubmitButton
        {
            get => GetCallerMemberText();
        }

        public string ClickSwitchVerifiedDepositorSummaryRemainingAmount
        {
            get => GetCallerMemberText();
        }

        #endregion

        #region Commands

        public IMvxAsyncCommand TermsAgreementCommand
        {
            // Each command getter builds a new MvxAsyncCommand on every read, so bindings that
            // read a property again get a different instance.
            get => new MvxAsyncCommand(async () =>
            {
                LogCommand("directDeposit.confirmDirectDeposit.termsAndConditions");

                await ClickSwitchUtils.ViewPdfFromUrl(TERMS_AND_CONDITIONS_URL, NavigationService, _userDialogs, _fileStorage);
            });
        }

        public IMvxAsyncCommand ConfirmCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                // The person is fetched first because the request needs its PersonId, which
                // becomes 0 when the person has none.
                var personInfo = await _userService.GetPerson();

                var saveSessionRequest = new DirectDepositRequestModel
                {
                    DepositAccounts = SessionInfo.DepositAccounts,
                    DirectDepositStepId = SessionInfo.DirectDepositStepId,
                    DirectDepositSwitchId = SessionInfo.DirectDepositSwitchId,
                    Depositor = SessionInfo.Depositor,
                    PersonId = personInfo.PersonId ?? 0
                };

                // Print-only depositors do not call SaveDirectDeposit here; ClickSwitchUtils
                // receives the built request and the session instead, and this method shows no
                // loading dialog on that path.
                if (IsDepositorPrintOnly)
                {
                    await ClickSwitchUtils.PrintDepositFormPdfSubmission(saveSessionRequest, NavigationService, _clickSwitchService, _userDialogs, _fileStorage, SessionInfo);
                }

                else
                {
                    try
                    {
                        // Shown before the save; the finally block hides it even if the save or
                        // the navigation throws.
                        _userDialogs.ShowLoading();

                        var response = await _clickSwitchService.SaveDirectDeposit(saveSessionRequest, Priority.Blocking);

                        // Any of these five statuses counts as accepted. A null response or any
                        // other status goes to the alert branch, which shows response?.Message,
                        // and that is null when there is no response.
                        if (response?.Status == EnumExtensions.GetDescription(DirectDepositRequestStatus.Confirmed) ||
                            response?.Status == EnumExtensions.GetDescription(DirectDepositRequestStatus.OpenRequest) ||
                            response?.Status == EnumExtensions.GetDescription(DirectDepositRequestStatus.ReadyToPrint) ||
                            response?.Status == EnumExtensions.GetDescription(DirectDepositRequestStatus.Printed) ||
                            response?.Status == EnumExtensions.GetDescription(DirectDepositRequestStatus.RequestSent))
                        {
                            // The submitted screen receives the same SessionInfo; the submit event
                            // is logged only after the navigation call returns.
                            await NavigationService.Navigate<ClickSwitchVerifiedDepositorDepositSubmittedViewModel, IDirectDepositData>(SessionInfo);

                            LogCommand("directDeposit.confirmDirectDeposit.submit");
                        }
                        else
                        {
                            // Hides the loading dialog before the alert is awaited; the finally
                            // block hides it again after the alert closes.
                            _userDialogs.HideLoading();
                            await _userDialogs.AlertAsync(response?.Message);
                        }
                    }

                    finally
                    {
                        _userDialogs.HideLoading();
                    }
                }
            });
        }

        public IMvxAsyncCommand EditCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                LogCommand("directDeposit.confirmDirectDeposit.edit");

                // Closes this screen so the user returns to the previous one to change details.
                await NavigationService.Close();
            });
        }

        public IMvxAsyncCommand SaveCommand
        {
            get => new MvxAsyncCommand(async () =>
            {
                LogCommand("directDeposit.confirmDirectDeposit.save");

                // Goes back to the root tabbed screen without submitting anything.
                await NavigationService.BackNavigate<ViewModels.Dashboard.RootTabbedViewModel>();
            });
        }

        public bool CanEditDetails
        {
            get
            {
                // True only when the template lists more than one split info entry; a null
                // anywhere in the chain yields a null int?, and comparing that with 1 gives false.
                return SelectedDepositor?.SwitchTemplate?.DepositSplitInfo?.Count() > 1;
            }
        }
        #endregion

        #region Lifeclycle
        /// <summary>
        /// Copies the tuple into fields first, because every derived value below reads
        /// SelectedDepositor, SessionInfo or _account.
        /// </summary>
        public override void Prepare((IAccount account, IDepositor depositor, IDirectDepositData sessionInfo) parameter)
        {
            _account = parameter.account;
            SelectedDepositor = parameter.depositor;
            SessionInfo = parameter.sessionInfo;

            Name = SelectedDepositor.Name;

            if (!string.IsNullOrWhiteSpace(SelectedDepositor.PhoneNumber))
            {
                // Splits the digits into area code, prefix and rest; for example "5551234567"
                // becomes "(555) 123-4567".
                PhoneNumber = $"({SelectedDepositor?.PhoneNumber.Substring(0, 3)}) " +
                    $"{SelectedDepositor?.PhoneNumber.Substring(3, 3)}-" +
                    $"{SelectedDepositor?.PhoneNumber.Substring(6)}";
            }

            // Both address lines are set only when the first line and the postal code are
            // non-blank; otherwise both stay null. Line two joins city, state code and trimmed
            // postal code, for example "Springfield, IL 62704".
            if (!string.IsNullOrWhiteSpace(SelectedDepositor.Address?.AddressLine1) &&
                !string.IsNullOrWhiteSpace(SelectedDepositor.Address?.PostalCode))
            {
                AddressLine1 = SelectedDepositor.Address.AddressLine1;

                AddressLine2 = $"{SelectedDepositor.Address.City}, " +
                    $"{SelectedDepositor.Address.StateProvinceCode} " +
                    $"{SelectedDepositor.Address.PostalCode.Trim()}";
            }

            // Keeps the last four characters, so "123456789" gives "6789"; a number of three
            // characters or fewer is shown whole.
            var last4Digits = _account.AccountNumber.Length > 3 ?
                _account.AccountNumber.Substring(_account.AccountNumber.Length - 4)
                : _account.AccountNumber;

            // Produces text such as "Checking - #6789".
            AccountDetails = string.Format($"{_account.Name} - #{last4Digits}");

            FormFieldsList = new List<IFormField>();

            if (SelectedDepositor.SwitchTemplate.Form?.FormFields != null)
            {
                foreach (var field in SelectedDepositor.SwitchTemplate.Form.FormFields)
                {
                    // Only required fields are listed; Address, PhoneNumber and PrimarySSN types
                    // are excluded even when required.
                    if (field.IsRequired == true && field.Type != "Address" && field.Type != "PhoneNumber" && field.Type != "PrimarySSN")
                    {
                        FormFieldsList.Add(field);
                    }
                }
            }

            // Starts empty so the list is never null, even without session accounts.
            SplitDepositAccounts = new List<DepositAccount>();

            if (SessionInfo?.DepositAccounts != null)
            {
                // Sorting by SplitAmount descending puts the largest split first.
                SplitDepositAccounts = SessionInfo.DepositAccounts.OrderByDescending(a => a.SplitAmount).ToList();
            }
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // Raised again each time the view appears, for example on returning from another
            // screen, so the submit button matches the current checkbox state.
            RaisePropertyChanged(nameof(EnableSubmitButton));
        }
        #endregion
    }
}
