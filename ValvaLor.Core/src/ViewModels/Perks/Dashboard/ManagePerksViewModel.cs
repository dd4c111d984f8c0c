/*
 * Lets the user choose which qualifier is registered for perks and save that choice. Initialize
 * loads perks data through the shared perks model only when perks or qualification data are not
 * yet loaded. If either is still missing afterwards, it shows an error and stops; otherwise it
 * fills Qualifiers and preselects the registered qualifier or the first one in the list.
 * IsConfirmEnabled compares the selection with the registered qualifier by value, and
 * ConfirmCommand sends the selection and closes the screen on an OK response. AccountCommand opens
 * a line link prompt screen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks.Dashboard
{
    public class ManagePerksViewModel : BaseViewModel
    {
        private readonly IPerksModel _perksModel;
        private readonly IDialogs _userDialogs;
        private IMvxAsyncCommand _confirmCommand;
        private IMvxAsyncCommand _accountCommand;
        private Qualifier _selectedQualifier;
        private IList<Qualifier> _qualifiers;

        protected override string CaptureId => string.Empty;

        public ManagePerksViewModel(IPerksModel perksModel, IDialogs userDialogs)
        {
            _perksModel = perksModel;
            _userDialogs = userDialogs;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            try
            {
                // One LoadPerksModel call covers whichever piece is missing; the finally block
                // hides the loader even if loading throws, and it also runs when no loader was
                // shown.
                if (!_perksModel.IsPerksLoaded || !_perksModel.IsPerksQualificationLoaded)
                {
                    _userDialogs.ShowLoading();
                    await _perksModel.LoadPerksModel();
                }
            }
            finally
            {
                _userDialogs.HideLoading();
            }

            // Each missing piece reports its own error type, so a failed perks load can be told
            // apart from a failed qualification load.
            if (!_perksModel.IsPerksLoaded)
            {
                await _logService.ShowError(this, CaptureId, string.Empty, ErrorType.ManagePerks_GetCurrentPersonPerk, "Shared", "GenericAPIError");
                return;
            }

            if (!_perksModel.IsPerksQualificationLoaded)
            {
                await _logService.ShowError(this, CaptureId, string.Empty, ErrorType.ManagePerks_GetQualification, "Shared", "GenericAPIError");
                return;
            }

            Qualifiers = _perksModel.Qualifiers;
            // When nothing is registered and the list is empty, the selection stays null.
            SelectedQualifier = _perksModel.RegisteredMsisdn ?? Qualifiers.FirstOrDefault();
        }

        /// <summary>
        /// Compares Value strings: if nothing is selected and nothing is registered, both are null
        /// and confirm is disabled; reselecting the registered value also disables it.
        /// </summary>
        public bool IsConfirmEnabled =>
            !string.Equals(_selectedQualifier?.Value, _perksModel.RegisteredMsisdn?.Value);

        public IMvxAsyncCommand ConfirmCommand => _confirmCommand ?? (_confirmCommand = new MvxAsyncCommand(async () =>
        {
            _userDialogs.ShowLoading();
            ResponseBase response = await _perksModel.SetQualifier(new PersonPerkQualifierRequest
            {
                Qualifier = SelectedQualifier?.Value
            });
            _userDialogs.HideLoading();

            // A null response or any status other than OK shows the error and keeps the screen
            // open.
            if (response?.StatusCode == System.Net.HttpStatusCode.OK)
                await NavigationService.Close();
            else
                await _logService.ShowError(this, CaptureId, response, ErrorType.ManagePerks_SetQualifier, "Shared", "GenericAPIError");
        }));

        public IMvxAsyncCommand AccountCommand => _accountCommand ?? (_accountCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<PerksLineLinkPromptViewModel>();
        }));

        public Qualifier SelectedQualifier
        {
            get => _selectedQualifier;
            set
            {
                SetProperty(ref _selectedQualifier, value);
                // IsConfirmEnabled is computed, so its change has to be raised by hand each time
                // the selection changes.
                RaisePropertyChanged(nameof(IsConfirmEnabled));
            }
        }
        
        public IList<Qualifier> Qualifiers
        {
            get => _qualifiers;
            set => SetProperty(ref _qualifiers, value);
        }
    }
}
