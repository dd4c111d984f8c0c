/*
 * Lets the user view, edit, enable or disable a custom name printed on their card, and shows a
 * live preview of it. Initialize loads the enabled flag and the person's names, then snapshots
 * them as the original values; every later edit is compared against that snapshot to decide
 * whether the save button is active and whether leaving needs a discard prompt. Setters for the
 * name and the show-last-name choice funnel into UpdateTrueNameForm, which refreshes the dependent
 * preview, counter and warning properties. Save, disable and back each ask a confirmation screen
 * for a bool first, then call the user and account models, and route failures through a shared
 * error handler.
 */
using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class EditTrueNameViewModel : BaseViewModel
    {
        /// <summary>
        /// Maximum characters on the card; the name, any last name and the joining space must all
        /// fit within this.
        /// </summary>
        public int CHARACTER_LIMIT => 26;
        private string _firstName;
        private string _originalTrueName;
        private bool _originalShowLastName;
        private bool _originalIsTrueNameEnabled;
        private bool _loadFailed;
        private readonly IUserModel _userModel;
        private readonly IAccountModel _accountModel;
        private bool _isTrueNameEnabled;
        private string _lastName;
        private bool _showLastName;
        private bool _areCTAsEnabled;
        private string _trueName = string.Empty;
        private IMvxAsyncCommand _saveAndEnableCommand;
        private IMvxAsyncCommand _backCommand;
        private IMvxAsyncCommand<ToggledEventArgs> _enableTrueNameSwitchToggledCommand;

        public EditTrueNameViewModel(IUserModel userModel, IAccountModel accountModel)
        {
            _userModel = userModel;
            _accountModel = accountModel;
        }


        public override async Task Initialize()
        {
            await base.Initialize();

            // The enabled flag is read before the person, so it is set even when the person
            // request fails.
            _isTrueNameEnabled = await _userModel.GetTrueNameEnabledStatus();
            var person = await _userModel.GetPerson();
            if (person.StatusCode != HttpStatusCode.OK)
            {
                // Set before the error is shown, so ViewAppeared closes the screen once it appears.
                _loadFailed = true;
                await _logService.ShowError(this, string.Empty, person, ErrorType.TrueName_GetPersonFail, "Shared", "GenericAPIError");
                return;
            }
            _firstName = person.FirstName;
            _lastName = person.LastName;
            // The null-coalescing assignment also writes the empty string back onto the person
            // object, and keeps later Length calls on _trueName from seeing null.
            _trueName = person.TrueName ??= string.Empty;
            _showLastName = person.LegalNameIncluded;

            // Snapshot of the loaded values; WereTrueNameOrShowLastNameChanged and BackCommand
            // compare against these, so they must be taken after the fields above are filled.
            _originalTrueName = _trueName;
            _originalShowLastName = _showLastName;
            _originalIsTrueNameEnabled = _isTrueNameEnabled;
            CheckIfCTAsAreEnabled();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Closed here and not in Initialize, which runs before the screen is pushed.
            if (_loadFailed) NavigationService.Close();
        }

        protected override string CaptureId => string.Empty;


        /// <summary>
        /// Localized text with the hex of the themed colour inserted through string.Format, so the
        /// text must carry a {0} placeholder.
        /// </summary>
        public string TrueNameEnabled => string.Format(GetText("TrueNameEnabled"), ((Color)Application.Current.Resources["Magenta"]).ToHex());
        public string TrueNameDisabled => string.Format(GetText("TrueNameDisabled"), ((Color)Application.Current.Resources["Grey"]).ToHex());

        public bool IsTrueNameEnabled
        {
            get => _isTrueNameEnabled;
            set
            {
                SetProperty(ref _isTrueNameEnabled, value);
                // The card preview depends on the enabled flag, so it is refreshed along with it.
                RaisePropertyChanged(() => CardName);
            }
        }

        public string TrueName
        {
            get => _trueName;
            set
            {
                // Leading whitespace is dropped and inner runs are collapsed as the user types;
                // trailing space is kept here and trimmed only for the preview and on save.
                SetProperty(ref _trueName, RemoveMultipleWhiteSpace(value.TrimStart()));
                UpdateTrueNameForm();
            }
        }

        public string LastName
        {
            get => _lastName;
            set => SetProperty(ref _lastName, value);
        }

        public string CardName => CreateNameOnCard();

        public int CharacterLimit
        {
            get
            {
                // Space left for the custom name when the last name is shown: with a last name of
                // "Smith" the limit is 26 - 5 - 1 = 20. A last name longer than 25 would make this
                // negative, so it is clamped to 0.
                var result = _showLastName ? CHARACTER_LIMIT - _lastName.Length - 1 : CHARACTER_LIMIT;
                return result < 0 ? 0 : result;
            }
        }

        private string CreateNameOnCard()
        {
            string result;
            // The custom name is used only when enabled and not blank; otherwise the legal first
            // name is used.
            string nameToUse = _isTrueNameEnabled && !string.IsNullOrWhiteSpace(_trueName) ? _trueName.Trim() : _firstName;

            if (ShowLastName)
            {
                // Tries, in order, the full name with the last name, then the first letter with
                // the last name, then the last name alone, then the last name cut to 26. With
                // "Alexandria" and "Smith" the first case fits at 16 characters; with a
                // 22-character name and "Smith" it needs 28, so the result is "A Smith".
                if (nameToUse.Length > 0 && LastNameFits(nameToUse + " " + _lastName))
                    result = nameToUse + " " + _lastName;
                else if (nameToUse.Length > 0 && LastNameFits(nameToUse[..1] + " " + _lastName))
                    result = nameToUse[..1] + " " + _lastName;
                else if (LastNameFits(_lastName))
                    result = _lastName;
                else
                    result = _lastName.Substring(0, CHARACTER_LIMIT);
            }
            else
            {
                // With the last name hidden the name is returned as is, with no length check here.
                result = nameToUse;
            }

            return result;
        }

        public string CharacterCount => $"{TrueName.Length}/{CharacterLimit}";

        /// <summary>
        /// True once the typed name is longer than the room left beside the last name, meaning the
        /// preview will fall back to a shorter form.
        /// </summary>
        public bool ShowTruncationNotification => _trueName.Length > CharacterLimit;

        public bool ShowLastName
        {
            get => _showLastName;
            set
            {
                SetProperty(ref _showLastName, value);
                UpdateTrueNameForm();
            }
        }

        public bool AreCTAsEnabled
        {
            get => _areCTAsEnabled;
            set => SetProperty(ref _areCTAsEnabled, value);
        }

        private void UpdateTrueNameForm()
        {
            RaisePropertyChanged(() => CharacterLimit);
            RaisePropertyChanged(() => CharacterCount);
            RaisePropertyChanged(() => CardName);
            CheckIfCTAsAreEnabled();
            RaisePropertyChanged(() => ShowTruncationNotification);
        }

        private void CheckIfCTAsAreEnabled()
        {
            // Save is only offered when the name or the last-name choice differs from the loaded
            // values.
            AreCTAsEnabled = WereTrueNameOrShowLastNameChanged();

            // A name that is empty or longer than 26 characters disables save even if it changed;
            // this checks the fixed limit, not CharacterLimit.
            if (_trueName.Length <= 0 || _trueName.Length > CHARACTER_LIMIT)
                AreCTAsEnabled = false;
        }

        private string RemoveMultipleWhiteSpace(string value)
        {
            if (value.Contains("  ") || value.Contains("\t"))
            {
                // Runs of two or more whitespace characters become one space, so "Ann  Lee"
                // becomes "Ann Lee".
                value = Regex.Replace(value, @"\s{2,}", " ");
            }
            return value;
        }

        private bool WereTrueNameOrShowLastNameChanged()
        {
            if (_originalTrueName != _trueName || _originalShowLastName != _showLastName)
                return true;

            return false;
        }

        public IMvxAsyncCommand SaveAndEnableCommand => _saveAndEnableCommand ??= new MvxAsyncCommand(async () =>
        {
            // The confirmation screen returns true only when the user accepts; otherwise nothing
            // is saved.
            bool result = await NavigationService.Navigate<ConfirmTrueNameChangesViewModel, bool>();
            if (result)
            {
                //Only update if the stored value is not already true
                if (!_originalIsTrueNameEnabled)
                {
                    var enableRespone = await _userModel.UpdateTrueNameEnabledStatus(true);
                    if (enableRespone.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, enableRespone, ErrorType.TrueName_UpdateStatusFailed, "Shared", "GenericAPIError");
                        return;
                    }
                }

                //Only update the name if enabling True Name worked
                Account account = await _accountModel.GetPrimaryCheckingAccount();
                // The trimmed name, the previewed card text and the last-name choice are sent
                // together for the primary checking account.
                var updateTrueNameResponse = await _userModel.UpdateTrueName(account.Id, _trueName.Trim(), CardName, _showLastName);
                if (updateTrueNameResponse.StatusCode != HttpStatusCode.OK)
                {
                    await HandleTrueNameErrorResponse(updateTrueNameResponse);
                }
                else
                {
                    //Show success screen
                    await NavigationService.Navigate<TrueNameUpdateSuccessViewModel>();
                }
            }
        });

        public override IMvxAsyncCommand BackCommand => _backCommand ??= new MvxAsyncCommand(async () =>
        {
            // A discard prompt is needed if the enabled flag changed, or if the name or last-name
            // choice changed while the feature is on; edits made while it is off are dropped
            // silently.
            if (_originalIsTrueNameEnabled != _isTrueNameEnabled || (_isTrueNameEnabled && WereTrueNameOrShowLastNameChanged()))
            {
                bool result = await NavigationService.Navigate<TrueNameDiscardChangesViewModel, bool>();
                if (result)
                {
                    await NavigationService.Close();
                }
            }
            else
            {
                await NavigationService.Close();
            }
        });

        private async Task HandleTrueNameErrorResponse(ValvaLor.Api.Responses.ResponseBase updateTrueNameResponse)
        {
            //Revert back to user's previous setting
            await _userModel.UpdateTrueNameEnabledStatus(_originalIsTrueNameEnabled);
            // Each listed code leads to a specific failure screen; any other code falls to Other
            // and gets the generic error dialog instead.
            var reason = updateTrueNameResponse.Code switch
            {
                200025 => TrueNameErrorType.InappropriateName,
                200024 => TrueNameErrorType.SpecialCharacters,
                200026 => TrueNameErrorType.TooManyAttempts,
                200029 => TrueNameErrorType.TooManyAttempts,
                100007 => TrueNameErrorType.FisDowntime,
                _ => TrueNameErrorType.Other,
            };

            if (reason == TrueNameErrorType.Other)
            {
                await _logService.ShowError(this, CaptureId, updateTrueNameResponse, ErrorType.TrueName_UpdateTrueNameFailed, "Shared", "GenericAPIError");
            }
            else
            {
                //Show failure screen
                await NavigationService.Navigate<TrueNameUpdateFailedViewModel, TrueNameErrorType>(reason);
            }
        }

        public IMvxAsyncCommand<ToggledEventArgs> EnableTrueNameSwitchToggledCommand => _enableTrueNameSwitchToggledCommand ??= new MvxAsyncCommand<ToggledEventArgs>(async (toggledEventArgs) =>
        {
            // Only turning the switch off from an originally enabled state needs work; other
            // toggles are left to the binding.
            if (_originalIsTrueNameEnabled && !toggledEventArgs.Value)
            {
                bool confirmChangesResult = await NavigationService.Navigate<ConfirmTrueNameDisableViewModel, bool>();
                if (confirmChangesResult)
                {
                    var disableResponse = await _userModel.UpdateTrueNameEnabledStatus(false);
                    if (disableResponse.StatusCode != HttpStatusCode.OK)
                    {
                        await _logService.ShowError(this, CaptureId, disableResponse, ErrorType.TrueName_UpdateStatusFailed, "Shared", "GenericAPIError");
                        return;
                    }

                    Account account = await _accountModel.GetPrimaryCheckingAccount();
                    // Nulls and false clear the stored name, card text and last-name choice after
                    // the feature is disabled.
                    var removeTrueNameResponse = await _userModel.UpdateTrueName(account.Id, null, null, false);
                    if (removeTrueNameResponse.StatusCode != HttpStatusCode.OK)
                    {
                        await HandleTrueNameErrorResponse(removeTrueNameResponse);
                    }
                    else
                    {
                        //Show success screen
                        await NavigationService.Navigate<TrueNameUpdateSuccessViewModel>();
                    }
                }
                else
                {
                    // When the user cancels, the switch is set back on, which also refreshes the
                    // card preview.
                    IsTrueNameEnabled = true;
                }
            }
        });

        //Checks if a name can fit on the debit card
        private bool LastNameFits(string name) => name.Length <= CHARACTER_LIMIT;
    }
}
