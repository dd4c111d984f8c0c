/*
 * Shows the details of one submitted direct deposit switch. Prepare takes the DirectDeposit and
 * copies the depositor name, status, submission date, first account name and a masked account
 * number into bindable properties. SwitchTemplate then filters the display fields and copies the
 * deposit accounts, and SetDepositorAddress pulls an address and phone number out of the
 * depositor's loosely typed field dictionary. Several computed properties read DirectDeposit or
 * FormFieldsList directly, so they only make sense after Prepare has run. Every command logs its
 * click before it acts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using ValvaLor.Api.Enums.ClickSwitch;
using ValvaLor.Api.Models.ClickSwitch;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.ModelLayer;
using MvvmCross.Commands;
using Newtonsoft.Json.Linq;

namespace ValvaLor.Core.ViewModels.ClickSwitch
{
    public class ViewDetailsSummaryViewModel : BaseViewModel<DirectDeposit>, IClickSwitchMixin
    {
        private readonly IClickSwitchModel _clickSwitchModel;
        private readonly IDialogs _userDialogs;
        private readonly IFileStorage _fileStorage;
        private readonly IPlatformService _platformService;
        private string _name;
        private string _phoneNumber;
        private string _addressLine1;
        private string _addressLine2;
        private string _cityStateZip;
        private string _status;
        private string _submittedDate;
        private DirectDepositStatus _statusId;
        private string _accountName;
        private string _accountNumber;
        private List<DisplayFieldValuePair> _formFieldsList;
        private DirectDeposit _directDeposit;
        private List<DepositAccount> _splitDepositAccounts;
        private bool _isPaneExpanded;
        private bool _isPrintable;
        private IMvxAsyncCommand _downloadCommand;
        private IMvxCommand _toWebsiteCommand;
        private IMvxCommand _otherOptionsCommand;

        protected override string CaptureId => string.Empty;

        public ViewDetailsSummaryViewModel(IClickSwitchModel clickSwitchModel, IDialogs userDialogs,
            IFileStorage fileStorage, IPlatformService platformService)
        {
            _clickSwitchModel = clickSwitchModel;
            _userDialogs = userDialogs;
            _fileStorage = fileStorage;
            _platformService = platformService;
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

        public string Status
        {
            get => _status;
            set => SetProperty(ref _status, value);
        }

        public string SubmittedDate
        {
            get => _submittedDate;
            set => SetProperty(ref _submittedDate, value);
        }

        public DirectDepositStatus StatusId
        {
            get => _statusId;
            set => SetProperty(ref _statusId, value);
        }

        /// <summary>
        /// The name and the masked number are concatenated with "- #" between them; for example,
        /// "Checking" and "1234" give "Checking- #1234".
        /// </summary>
        public string AccountDetails => string.Format(this.AccountName + "- #" + AccountNumber);

        public string AccountName
        {
            get => _accountName;
            set => SetProperty(ref _accountName, value);
        }

        public string AccountNumber
        {
            get => _accountNumber;
            set => SetProperty(ref _accountNumber, value);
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

        public List<DepositAccount> SplitDepositAccounts
        {
            get => _splitDepositAccounts;
            private set => SetProperty(ref _splitDepositAccounts, value);
        }

        public bool IsPaneExpanded
        {
            get => _isPaneExpanded;
            set => SetProperty(ref _isPaneExpanded, value);
        }

        public bool ShouldShowExpandableChevron
        {
            // Has address or phone number or form fields
            get
            {
                // The address parts count only if non-empty. Any remaining form field also shows
                // the chevron, and FormFieldsList is always assigned in SwitchTemplate.
                if (!string.IsNullOrEmpty(AddressLine1)
                    || !string.IsNullOrEmpty(AddressLine2)
                    || !string.IsNullOrEmpty(CityStateZip)
                    || !string.IsNullOrEmpty(PhoneNumber)
                    || FormFieldsList.Count() > 0)
                    return true;
                else return false;
            }
        }

        public bool IsPrintable
        {
            get => _isPrintable;
            set => SetProperty(ref _isPrintable, value);
        }

        public bool IsSplittingEnabled
        {
            get
            {
                return DirectDeposit.IsSplittingPossible;
            }
        }

        public bool AreFormFieldsPresent => FormFieldsList.Any();

        /// <summary>
        /// True when at least one deposit account uses the "currency" split type. An account list
        /// with mixed split types still counts as split by amount.
        /// </summary>
        public bool IsSplitByAmount => DirectDeposit.DepositAccounts
            .Any(o => o.DepositSplitType == "currency");

        public bool IsVerifiedDepositor => DirectDeposit.DirectDepositSwitchId.HasValue;

        /// <summary>
        /// The single "deposit to" label appears only when splitting is not possible and there is
        /// exactly one deposit account.
        /// </summary>
        public bool ShowDepositToLabel => !IsSplittingEnabled && DirectDeposit.DepositAccounts.Count() == 1;

        public string PrintInstructions => GetText("PrintOnlyInstructionsLabel");

        /// <summary>
        /// Logs the exit before delegating to the base back behaviour.
        /// </summary>
        public override IMvxAsyncCommand BackCommand => new MvxAsyncCommand(async () =>
        {
            LogCommand("directDeposit.submittedSwitch.exitModal", null, FunctionalLoggingEventType.clicked);
            await base.BackCommand.ExecuteAsync();
        });

        public IMvxCommand ExpandCollapseCommand => new MvxCommand(() =>
        {
            // The pane state is logged before it is flipped, so the logged value is the state the
            // user saw when tapping.
            LogCommand("directDeposit.submittedSwitch.toggleDepositorDetails", $"{{\"initalState\": {IsPaneExpanded}}}", FunctionalLoggingEventType.clicked);
            IsPaneExpanded = !IsPaneExpanded;
        });

        /// <summary>
        /// Opens a tel: URI built from the formatted phone number, for example "tel:(123)
        /// 456-7890".
        /// </summary>
        public IMvxCommand CallCommand => new MvxCommand(() => { _platformService.OpenUri($"tel:{PhoneNumber}"); });

        /// <summary>
        /// Cached in a field, so bindings get the same command instance on every read, unlike the
        /// expression-bodied commands above.
        /// </summary>
        public IMvxAsyncCommand DownloadCommand => _downloadCommand ?? (_downloadCommand =
            new MvxAsyncCommand(async () =>
            {
                LogCommand("directDeposit.submittedSwitch.download", null, FunctionalLoggingEventType.clicked);
                await this.PrintDepositFormPdf(
                    NavigationService,
                    _clickSwitchModel,
                    _userDialogs,
                    _fileStorage, 
                    _logService,
                    DirectDeposit,
                    "directDeposit.submittedSwitch.download.error");
            }));

        public override void Prepare(DirectDeposit parameter)
        {
            // Logs the detail-view event, including the switch id, before any properties are
            // filled.
            LogCommand("directDeposit.submittedSwitch.detailView", $"{{\"switchID\": {parameter.DirectDepositSwitchId}}}", FunctionalLoggingEventType.clicked);
            SelectedDepositor = parameter.Depositor;
            DirectDeposit = parameter;
            Name = SelectedDepositor.Item.Name;
            Status = DirectDeposit.DirectDepositSubmissionStatus;
            StatusId = DirectDeposit.DirectDepositStatusId;

            // Only the first deposit account supplies the name and number; the others appear
            // through SplitDepositAccounts.
            var depositAccount = DirectDeposit.DepositAccounts?.FirstOrDefault();
            if (depositAccount is not null)
            {
                AccountName = depositAccount.AccountName;
            }


            if (DirectDeposit.DirectDepositDocumentId != null)
            {
                IsPrintable = true;
            }

            if (DirectDeposit.DirectDepositSubmissionDate.HasValue)
            {
                // Formats as the full month name, the day without a leading zero and a four-digit
                // year.
                SubmittedDate = parameter?.DirectDepositSubmissionDate.Value.ToString("MMMM d, yyyy");
            }

            if (!string.IsNullOrEmpty(depositAccount?.AccountNumber))
            {
                // Keeps only the last four characters, for example "123456789" becomes "6789".
                // Numbers of three characters or fewer are shown whole.
                this.AccountNumber = depositAccount.AccountNumber.Length > 3
                    ? depositAccount.AccountNumber.Substring(depositAccount.AccountNumber.Length - 4, 4)
                    : depositAccount.AccountNumber;
            }

            // Must run before anything reads FormFieldsList, because ShouldShowExpandableChevron
            // and AreFormFieldsPresent dereference it.
            SwitchTemplate(DirectDeposit);

            // Address and phone are filled only when the depositor exposes a field dictionary;
            // otherwise they stay unset.
            if (SelectedDepositor?.Item?.Values?.Fields is not null)
            {
                SetDepositorAddress(SelectedDepositor.Item.Values.Fields);
            }
        }


        /// <summary>
        /// Builds the form field list from DirectDeposit and the account list from the parameter.
        /// Fields are kept only when their value is non-null and their lower-cased label is neither
        /// "name" nor "type". A field whose label contains "address" is dropped when its value is a
        /// JSON container. For example, "Mailing Address" with an object value is removed, but
        /// "Address" with a plain string value is kept.
        /// </summary>
        private void SwitchTemplate(DirectDeposit parameter)
        {
            if (DirectDeposit?.DisplayFields?.Count() > 0)
            {
                FormFieldsList = DirectDeposit.DisplayFields
                    .Where(x =>
                        x.Value != null
                        && (!x.Label.ToLower().Contains("address") || !(x.Value is JContainer))
                        && x.Label.ToLower() != "name"
                        && x.Label.ToLower() != "type"
                    )
                    .ToList();
            }
            else
            {
                this.FormFieldsList = new List<DisplayFieldValuePair>();
            }


            // Starts empty so the property is never null, even when the deposit has no accounts.
            SplitDepositAccounts = new List<DepositAccount>();
            if (parameter?.DepositAccounts != null)
            {
                SplitDepositAccounts = parameter.DepositAccounts.ToList();
            }

        }
        /// <summary>
        /// Picks one address entry from the depositor fields. The exact key "mailingAddress" wins;
        /// otherwise the first key containing "address" in any case is used. The chosen value must
        /// be a JSON container, and it is converted to a dictionary whose line1, line2, city, state
        /// and zip keys feed the display properties. Every early return also skips the phone number
        /// at the end.
        /// </summary>
        private void SetDepositorAddress(Dictionary<string, object> depositorInfoFields)
        {
            var hasMailingAddress = depositorInfoFields.ContainsKey("mailingAddress");
            var hasAddress = depositorInfoFields.Any(ff => ff.Key.ToLower().Contains("address"));

            // With no address-like key at all, the method returns before the phone number is read.
            if (!hasMailingAddress && !hasAddress) return;

            Dictionary<string, object> finalAddress = new Dictionary<string, object>();

            if (hasMailingAddress)
            {
                if (depositorInfoFields["mailingAddress"] is JContainer)
                {
                    finalAddress = (depositorInfoFields["mailingAddress"] as JObject)
                        .ToObject<Dictionary<string, object>>();
                }
                else
                {
                    // A non-container mailingAddress value stops here, so neither the address nor
                    // the phone is set.
                    return;
                }
            }
            else if (hasAddress)
            {
                var key = depositorInfoFields.Keys.Where(x => x.ToLower().Contains("address")).FirstOrDefault();

                if (!string.IsNullOrEmpty(key))
                {
                    if (depositorInfoFields[key] is JContainer)
                    {
                        var o = depositorInfoFields[key] as JObject;
                        finalAddress = (o).ToObject<Dictionary<string, object>>();
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // The keys are case-sensitive; a missing key leaves the matching property at its
            // previous value.
            if (finalAddress.ContainsKey("line1"))
            {
                AddressLine1 = string.Format("{0}", finalAddress["line1"]);
            }

            if (finalAddress.ContainsKey("line2"))
            {
                var l2 = string.Format("{0}", finalAddress["line2"]);

                // A blank or whitespace-only second line leaves AddressLine2 unset, so it does not
                // count toward the chevron.
                if (!string.IsNullOrWhiteSpace(l2))
                {
                    AddressLine2 = l2;
                }
            }

            // Each part carries its own separator, so missing parts drop their punctuation too.
            // For example, city "A", state "B" and zip "12345" give "A, B 12345", and with no city
            // this becomes "B 12345".
            var city = string.Empty;
            var state = string.Empty;
            var zip = string.Empty;

            if (finalAddress.ContainsKey("city"))
            {
                city = string.Format("{0}, ", finalAddress["city"]);
            }

            if (finalAddress.ContainsKey("state"))
            {
                state = string.Format("{0} ", finalAddress["state"]);
            }

            if (finalAddress.ContainsKey("zip"))
            {
                zip = string.Format("{0}", finalAddress["zip"]);
            }

            CityStateZip = city + state + zip;

            // An empty combination becomes null, so bindings treat it as absent.
            if (string.IsNullOrEmpty(CityStateZip))
            {
                CityStateZip = null;
            }

            if (depositorInfoFields.ContainsKey("phoneNumber"))
            {
                // Formats the first ten-digit run, so "1234567890" becomes "(123) 456-7890".
                // Values with separators such as "123-456-7890" contain no ten-digit run and stay
                // unchanged.
                PhoneNumber = Regex.Replace(depositorInfoFields["phoneNumber"].ToString(),
                    @"(\d{3})(\d{3})(\d{4})", "($1) $2-$3");
            }
        }

        public string OnlineOnlyeDepositDescriptionLabelText
        {
            get
            {
                // Fills the localized description with the depositor name, or with nothing if the
                // depositor or its item is missing.
                return string.Format(GetText("OnlineOnlyeDepositDescriptionLabel"), SelectedDepositor?.Item?.Name);
            }
        }

        public string DepositorWebsiteUrl => DirectDeposit?.DepositorWebLink;

        public bool IsOnlineOnlyDepositor
        {
            get
            {
                return DirectDeposit.IsWebDepositorOnly;
            }
        }

        public IMvxCommand ToWebsiteCommand => _toWebsiteCommand ?? (_toWebsiteCommand =
            new MvxCommand(() =>
            {
                LogCommand("directDeposit.incompatibleSetup.website", null, FunctionalLoggingEventType.clicked);
                // Does nothing beyond logging when no website link is set.
                if (!string.IsNullOrEmpty(DepositorWebsiteUrl)) _platformService.OpenUri(DepositorWebsiteUrl);
            }));

        public IMvxCommand OtherOptionsCommand => _otherOptionsCommand ?? (_otherOptionsCommand =
            new MvxCommand(async () =>
            {
                LogCommand("directDeposit.incompatibleSetup.viewSetupOptions", null, FunctionalLoggingEventType.clicked);
                // Logs and then navigates to the other setup options screen without passing any
                // parameter.
                await NavigationService.Navigate<OtherSetupOptionsViewModel>();
            }));
    }
}
