/*
 * Backs a screen for composing a support message: it loads the user's demand and loan accounts and
 * the message categories, lets the user pick a category, an optional related account and file
 * attachments, and submits everything as an incident. Picker and attachment screens are opened
 * through NavigationService, and their results are written back into the bound properties. The
 * Subject, Message and SelectedCategory setters re-run Validate, which drives IsValid, while
 * ValidateCommand can force IsValid to false when the message contains URL-like text. Attachments
 * collect in a shared list that AttachCommand and ViewAttachmentsCommand update and SubmitCommand
 * uploads after the incident is created.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Support;
using MvvmCross.Commands;
using Xamarin.Essentials;

namespace ValvaLor.Core.ViewModels.Support
{
    public class ComposeMessageViewModel : BaseViewModel
    {
        protected override string CaptureId => string.Empty;
        
        private readonly IRightNowModel _rightNowModel;
        private readonly IDialogs _userDialogs;
        private readonly IAccountModel _accountModel;

        private string _message = "";
        private int _charactersRemaining;
        /// <summary>
        /// Upper bound on Message length; the Message setter truncates to it and
        /// CharactersRemaining counts down from it.
        /// </summary>
        int _maxCharacters = 1333;

        private IList<ValvaLor.Api.Models.Category> _categories;
        private IList<DisplayAccount> _accounts;
        private ValvaLor.Api.Models.Category _selectedCategory;
        private DisplayAccount _selectedAccount;
        private string _subject;
        private bool _isValid;
        private string _bannerText; 
        private bool _doesMessageContainUrl;

        /// <summary>
        /// Attachments chosen for this message. Entries added by AttachCommand carry bytes but no
        /// Id. ViewAttachmentsCommand may replace the whole list, and SubmitCommand uploads its
        /// contents.
        /// </summary>
        private List<Attachment> _files = new List<Attachment>();

        private IMvxAsyncCommand _backCommand;
        private IMvxCommand _updateRelatedAccountCommand;
        private IMvxAsyncCommand _selectCategoryCommand;
        private IMvxAsyncCommand _selectAccountCommand;
        private IMvxAsyncCommand _viewAttachmentsCommand;
        private IMvxAsyncCommand _submitCommand;
        private IMvxAsyncCommand _attachCommand;
        private IMvxCommand _validateCommand;
        private IMvxCommand _urlNotificationBannerCommand;
        
        public ComposeMessageViewModel(IRightNowModel rightNowModel,
            IDialogs userDialogs,
            IAccountModel accountModel) : base(null, null, null, null)
        {
            _rightNowModel = rightNowModel;
            _userDialogs = userDialogs;
            // Starts at the full limit because Message begins empty.
            _charactersRemaining = _maxCharacters;
            _accountModel = accountModel;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            AccountType[] types = new AccountType[]
            {
                ValvaLor.Api.Enums.AccountType.Demand,
                ValvaLor.Api.Enums.AccountType.Loan
            };

            // If this request is not OK, neither Accounts nor Categories is set and no error is
            // shown. The pickers then return early because their lists are null.
            AccountsResponse response = await _accountModel.GetAccounts(types);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                List<DisplayAccount> a = response.CheckingAccounts.Select(x => DisplayAccount.FromAccount(x)).ToList();
                List<DisplayAccount> l = response.LoanAccounts.Select(x => DisplayAccount.FromLoan(x)).ToList();
                Accounts = new List<DisplayAccount>();
                // Checking accounts come before loans here; TransformAccountsToHierarchicalData
                // relies on this grouping by type.
                Accounts = a.Concat(l).ToList();

                // Categories are requested only after the accounts request has succeeded.
                var categoriesResponse = await _rightNowModel.GetCategories();
                if (categoriesResponse.StatusCode != HttpStatusCode.OK)
                {
                    await _logService.ShowError(this, CaptureId, categoriesResponse, ErrorType.SMC_SubjectCategories, "Shared", "GenericAPIError");
                }
                else
                {
                    // Sorted by LookupName before being exposed to the category picker.
                    Categories = categoriesResponse.OrderBy(x => x.LookupName).ToList();
                }
            }
        }

        public string Message
        {
            get => _message;
            set
            {
                // Null is stored as an empty string, and longer input is cut to the limit. For
                // example, a 1400-character paste keeps its first 1333 characters and leaves 0
                // remaining.
                string newValue = value ?? "";
                
                if (newValue.Length > _maxCharacters)
                    newValue = value.Substring(0, _maxCharacters);

                SetProperty(ref _message, newValue);
                RaisePropertyChanged(() => Message);

                _charactersRemaining = _maxCharacters - newValue.Length;
                RaisePropertyChanged(() => CharactersRemaining);

                Validate();
            }
        }

        /// <summary>
        /// Submission needs a category, a subject and a message; the account and the attachments
        /// are optional.
        /// </summary>
        private void Validate()
        {
            IsValid = SelectedCategory != null &&
                !string.IsNullOrEmpty(Subject) &&
                !string.IsNullOrEmpty(Message);
        }
        /// <summary>
        /// Formats the remaining count into the localized label. Only the Message setter raises its
        /// change notification.
        /// </summary>
        public string CharactersRemaining => string.Format(GetText("CharactersRemainingLabel"), _charactersRemaining);


        public IList<ValvaLor.Api.Models.Category> Categories
        {
            get => _categories;
            set => SetProperty(ref _categories, value);
        }

        public IList<DisplayAccount> Accounts
        {
            get => _accounts;
            set => SetProperty(ref _accounts, value);
        }

        public ValvaLor.Api.Models.Category SelectedCategory
        {
            get => _selectedCategory;
            set
            {
                SetProperty(ref _selectedCategory, value);
                Validate();
            }
        }

        public DisplayAccount SelectedAccount
        {
            get => _selectedAccount;
            set => SetProperty(ref _selectedAccount, value);
        }

        public string Subject
        {
            get => _subject;
            set
            {
                SetProperty(ref _subject, value);
                Validate();
            }
        }

        public bool IsValid
        {
            get => _isValid;
            set => SetProperty(ref _isValid, value);
        }

        public string BannerText
        {
            get => _bannerText;
            set => SetProperty(ref _bannerText, value);
        }


        public bool DoesMessageContainUrl
        {
            get => _doesMessageContainUrl;
            set => SetProperty(ref _doesMessageContainUrl, value);
        }
        public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
        {
            
            // Leaving with unsent text goes to HoldUpViewModel instead of closing the screen
            // directly.
            if(!string.IsNullOrEmpty(Message) && Message.Length>0)
                await NavigationService.Navigate<HoldUpViewModel>();
            else
                await NavigationService.Close();
        }));


        /// <summary>
        /// Picks a related account from markers in the category's LabelText. A Loan marker selects
        /// the first loan. A DDA marker prefers the first checking account that is not Closed and
        /// falls back to the first checking account of any status. With neither marker,
        /// SelectedAccount keeps its current value.
        /// </summary>
        public IMvxCommand UpdateRelatedAccountCommand => _updateRelatedAccountCommand ?? (_updateRelatedAccountCommand = new MvxCommand(() =>
        {
            var selectedCategoryText = SelectedCategory?.LabelText ?? string.Empty;

            if (selectedCategoryText.Contains("accountType:Loan"))
            {
                // Takes the first Loan, or null if there are none.
                SelectedAccount = Accounts.FirstOrDefault(x => x.Type == ValvaLor.Api.Enums.AccountType.Loan);

            }
            else if (selectedCategoryText.Contains("accountType:DDA"))
            {
                var hasActiveCheckingAccount = Accounts.Any(x => x.Type == ValvaLor.Api.Enums.AccountType.Demand && x.Status != ValvaLor.Api.Enums.AccountStatus.Closed);
                SelectedAccount = hasActiveCheckingAccount
                    ? Accounts.FirstOrDefault(x => x.Type == ValvaLor.Api.Enums.AccountType.Demand && x.Status != ValvaLor.Api.Enums.AccountStatus.Closed)
                    : Accounts.FirstOrDefault(x => x.Type == ValvaLor.Api.Enums.AccountType.Demand);
            }
        }));

        public IMvxAsyncCommand SelectCategoryCommand => _selectCategoryCommand ?? (_selectCategoryCommand = new MvxAsyncCommand(async () =>
        {
            // Categories stay unset when Initialize's requests failed, so there is nothing to pick.
            if (Categories == null)
                return;

            // Categories are mapped to picker rows whose ParentId links child categories under
            // their parent. A null result means the picker closed without a choice.
            var result = await NavigationService.Navigate<CustomPickerViewModel, OverlayPicker, HierarchicalData>(new OverlayPicker() { Data = Categories.Select(x => ToHierarchicalData(x)).ToList(), Title = GetText("CategoryPickerPlaceholder") });
            if (result == null)
                return;

            // The row is matched back on both Id and LookupName. First throws if no category
            // matches, so the rows must come from this same Categories list.
            SelectedCategory = Categories.First(x => x.Id.ToString() == result.Id && x.LookupName == result.Name);
            UpdateRelatedAccountCommand.Execute();
        }));

        public IMvxAsyncCommand SelectAccountCommand => _selectAccountCommand ?? (_selectAccountCommand = new MvxAsyncCommand(async () =>
        {
            // Accounts stay unset when Initialize's accounts request failed.
            if (Accounts == null)
                return;

            var hierarchicalAccountsData = TransformAccountsToHierarchicalData();

            var result = await NavigationService.Navigate<CustomPickerViewModel, OverlayPicker, HierarchicalData>(new OverlayPicker() { Data = hierarchicalAccountsData, Title = GetText("AccountPickerPlaceholder") });
            if (result == null)
                return;

            // The chosen row's Id string is parsed back to a long and compared with each account's
            // Id. A choice that matches no account leaves SelectedAccount null.
            var selectedIdLong = Convert.ToInt64(result.Id);
            SelectedAccount = Accounts.FirstOrDefault(x => x.Id.Value == selectedIdLong);
        }));


        private HierarchicalData ToHierarchicalData(ValvaLor.Api.Models.Category category) => new HierarchicalData()
        {
            Id = category.Id.ToString(),
            Name = category.LookupName,
            ParentId = category.Parent == null ? null : Convert.ToString(category.Parent),
            DisplayOrder = category.DisplayOrder
        };

        /// <summary>
        /// Builds a two-level list: one parent row per account type, followed by that type's
        /// accounts. Parent Ids count up from 0 each time the type changes, and each child takes
        /// the Id of the most recently added parent, so Accounts must be grouped by type. Example
        /// with two checking accounts and then one loan: parent "0" (order 0), both checking rows
        /// under "0" (order 1), then parent "1" (order 1) and the loan under "1" (order 2).
        /// </summary>
        private List<HierarchicalData> TransformAccountsToHierarchicalData()
        {
            int displayOrder = 0;
            int parentCheckingId = 0;
            AccountType previousAccountType = ValvaLor.Api.Enums.AccountType.Demand;

            var result = new List<HierarchicalData>();
            foreach (var account in Accounts)
            {
                // A parent row is added only the first time its type's display name appears.
                if (!result.Exists(x => x.Name == TypeToParentDisplayName(account.Type)))
                {
                    if (previousAccountType != account.Type)
                    {
                        parentCheckingId++;
                        previousAccountType = account.Type;
                    }

                    result.Add(new HierarchicalData()
                    {
                        Id = parentCheckingId.ToString(),
                        Name = TypeToParentDisplayName(account.Type),
                        ParentId = null,
                        DisplayOrder = displayOrder
                    });

                    displayOrder++;
                }

                result.Add(new HierarchicalData()
                {
                    Id = account.Id.ToString(),
                    Name = account.Name,
                    ParentId = parentCheckingId.ToString(),
                    DisplayOrder = displayOrder
                });
            }

            return result;
        }

        private string TypeToParentDisplayName(AccountType type)
        {
            switch (type)
            {
                case ValvaLor.Api.Enums.AccountType.Demand:
                    return GetText("CheckingParentText");
                case ValvaLor.Api.Enums.AccountType.Loan:
                    return GetText("LoanParentText");
                default:
                    // Any type other than Demand or Loan maps to an empty name.
                    return string.Empty;
            }
        }

        public IMvxAsyncCommand ViewAttachmentsCommand => _viewAttachmentsCommand ?? (_viewAttachmentsCommand = new MvxAsyncCommand(async () =>
        {
            // The modal works on the current list and returns the edited one. UpdateFileDetails
            // runs either way to refresh the label.
            var files = await NavigationService.Navigate<AttachmentModalViewModel, OverlayAttachment, List<Attachment>>(new OverlayAttachment()
            {
                Files = _files,
                Incident = null,
                IsNewMessage = true
            });

            //In cases where they hit the + button and then cancel  we do not want to update the files
            if (files != null)
                _files = files;

            UpdateFileDetails();
        }));

        public IMvxAsyncCommand SubmitCommand => _submitCommand ?? (_submitCommand = new MvxAsyncCommand(async () =>
        {
            _userDialogs.ShowLoading();

            // With an account selected, its name is appended in parentheses. For example, subject
            // "Fees" with account "Checking" becomes "Fees (Checking)".
            var subject = AppendRelevantAccountInfoToSubject(Subject);
            // SelectedCategory.Id is read directly, so this relies on a category having been
            // chosen, as IsValid requires.
            var incident = await _rightNowModel.CreateIncident(new ValvaLor.Api.Requests.CreateIncidentRequest()
            {
                CreateIncident = new ValvaLor.Api.Models.CreateIncident()
                {
                    Message = Message,
                    Category = SelectedCategory.Id,
                    Subject = subject
                }
            });

            _userDialogs.HideLoading();

            if (incident?.StatusCode == HttpStatusCode.OK)
            {
                // Uploads start only when at least one file has no Id. Every file in the list is
                // then sent base64-encoded against the new incident's Id, one at a time.
                if (_files.Count(x => x.Id == null) > 0)
                {
                    _userDialogs.ShowLoading(GetText("UploadAttachmentsDialog"));

                    foreach (var file in _files)
                    {
                        await _rightNowModel.CreateFileAttachment(incident.Id, new ValvaLor.Api.Requests.CreateFileAttachmentRequest()
                        {
                            CreateFileAttachment = new ValvaLor.Api.Models.CreateFileAttachment()
                            {
                                Data = Convert.ToBase64String(file.FileData),
                                FileName = file.FileName,
                                FileType = file.ContentType
                            }
                        });
                    }

                    _userDialogs.HideLoading();
                }

                // The incident's LookupName is passed to the success screen.
                await NavigationService.Navigate<ComposeMessageSuccessViewModel, string>(incident.LookupName);
            }
            else await _logService.ShowError(this, CaptureId, incident, ErrorType.SMC_CreateIncident, "Shared", "GenericAPIError");
        }));

        private string AppendRelevantAccountInfoToSubject(string subject)
        {
            if (SelectedAccount != null)
                return subject + " (" + SelectedAccount.Name + ")";

            return subject;
        }

        public IMvxAsyncCommand AttachCommand => _attachCommand ?? (_attachCommand = new MvxAsyncCommand(async () =>
        {
            var readStorageGranted = await RequestReadStoragePermission();
            if (!readStorageGranted)
                return;

            // PickAsync yields null when the user cancels. In that case nothing is added, but the
            // label is still refreshed.
            FileResult file = await FilePicker.PickAsync();
            if (file != null)
            {
                var fileAttachment = new Attachment()
                {
                    FileName = file.FileName
                };

                using (var stream = await file.OpenReadAsync())
                using (var ms = new System.IO.MemoryStream())
                {

                    // The whole file is copied into memory before the size check, so the limit
                    // applies to the bytes actually read.
                    stream.CopyTo(ms);
                    // Files over the limit show an error and return before being added, and
                    // UpdateFileDetails is not called on this path.
                    if (ms.Length > 10485760) // 10 MB
                    {
                        await Task.Delay(1000);
                        await _logService.ShowError(this, CaptureId, (IResponseBase)null, ErrorType.SMC_AttachmentTooLargeModal, "Shared", "FileSizeTooLarge");
                        return;
                    }

                    // Needs to be display in the Image control
                    fileAttachment.FileData = ms.ToArray();
                }
                // New attachments have no Id, which is what makes SubmitCommand upload them.
                _files.Add(fileAttachment);
            }

            UpdateFileDetails();
        }));

        public async Task<bool> RequestReadStoragePermission()
        {
            if (DeviceInfo.Platform == DevicePlatform.Android && DeviceInfo.Version.Major >= 13) // Android 13 (Tiramisu)
            {
                return true; // No storage permission is needed on Android 13 and later
            }

            // Off that Android path, the user is prompted only when the current status isn't
            // Granted. Any other final status makes AttachCommand stop.
            var canReadStorage = await Permissions.CheckStatusAsync<Permissions.StorageRead>();
            if (canReadStorage != PermissionStatus.Granted)
            {
                canReadStorage = await Permissions.RequestAsync<Permissions.StorageRead>();
            }

            return canReadStorage == PermissionStatus.Granted;
        }

        /// <summary>
        /// Writes the backing field directly, then raises both AttachmentDetails and
        /// HasAttachments. HasAttachments is computed from _files and has no setter of its own.
        /// </summary>
        private void UpdateFileDetails()
        {
            if (_files.Count == 0)
                _attachmentDetails = GetText("AttachFileLabel");
            else
                _attachmentDetails = string.Format(GetText("HasAttachmentsLabel"), _files.Count);

            RaisePropertyChanged(() => AttachmentDetails);
            RaisePropertyChanged(() => HasAttachments);
        }

        public IMvxCommand ValidateCommand => _validateCommand ?? (_validateCommand = new MvxCommand(() =>
        {
            string pattern = @"(?:[a-zA-Z]*\:\/\/)?(?:[a-zA-Z0-9\-]*(?:\.|:)){1,}(?:[0-9]+|(?:[a-zA-Z]{2,9}\b))+";
            MatchCollection matches = Regex.Matches(Message, pattern);

            if (matches.Count > 0)
            {
                Match match = matches[0];
                // Only the first match is put into the banner text.
                BannerText = string.Format(GetText("NoUrlBannerText"), match);
                DoesMessageContainUrl = true;
                // The Subject, Message and SelectedCategory setters call Validate directly. This
                // false value therefore holds only until the next such change or the next run of
                // this command.
                IsValid = false; //display submit button as invalid
            }
            else
            {
                BannerText = string.Empty;
                DoesMessageContainUrl = false;

                //Validate enables the submit button if form data is valid
                //Only do this if there is not banner shown, otherwise we want to prevent any form submission
                Validate();

            }
        }));

        /// <summary>
        /// Deletes matched text from Message through its setter, so the character count and
        /// validation update. Replace removes every occurrence of each match. BannerText and
        /// DoesMessageContainUrl are left unchanged here.
        /// </summary>
        public IMvxCommand UrlNotificationBannerCommand => _urlNotificationBannerCommand ?? (_urlNotificationBannerCommand = new MvxCommand(() =>
        {
            string pattern = @"(?:[a-zA-Z]*\:\/\/)?(?:[a-zA-Z0-9\-]*(?:\.|:)){1,}(?:[0-9]+|(?:[a-zA-Z]{2,9}\b))+";
            MatchCollection matches = Regex.Matches(Message, pattern);

            foreach (Match match in matches)
            {
                Message = Message.Replace(match.Value, string.Empty);
            }
        }));

        private string _attachmentDetails;
        public string AttachmentDetails
        {
            get => _attachmentDetails;
            set => SetProperty(ref _attachmentDetails, value);
        }

        /// <summary>
        /// Computed from the list, so bindings see a change only when UpdateFileDetails raises its
        /// notification.
        /// </summary>
        public bool HasAttachments => _files.Count > 0;
    }
}
