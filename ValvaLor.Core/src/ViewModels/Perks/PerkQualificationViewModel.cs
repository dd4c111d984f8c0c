/*
 * Lets the user pick a qualifier from the list the perks model loads and save it, or decline, and
 * records an initial prompt answer. Initialize shows a loading indicator, loads the model, fills
 * Qualifiers and preselects the first entry. When there is no usable choice, it disables the
 * register button. Saving sends a request through the perks model and navigates to the
 * congratulations screen only when qualifying; it resets the user model either way. Both request
 * objects are created once in the constructor and reused, with their fields overwritten on each
 * save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Controls.RadioControl;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Models.Perks;
using ValvaLor.Core.ViewModels.Perks.Modal;

using MvvmCross.Commands;

using Newtonsoft.Json;

using Qualifier = ValvaLor.Core.Models.Perks.Qualifier;

namespace ValvaLor.Core.ViewModels.Perks
{
    public class PerkQualificationViewModel : BaseViewModel
    {
        private IPerksModel _perksModel;
        private IUserModel _userService;
        private IDialogs _dialogs;
        /// <summary>
        /// Reused for every save; only its Qualifier field is written here, just before each
        /// SetQualifier call.
        /// </summary>
        private PersonPerkQualifierRequest _personRequestQualifierRequest;
        private PersonPerkInitialPromptRequest _personRequestInitialRequest;
        /// <summary>
        /// Defaults to true, so qualifiers show unless ShowQualifiers is later set to false.
        /// </summary>
        private bool _showQualifiers = true;
        private Config _config;
        private bool _disableRegisterButton;
        private string _apyDetails;
        private Qualifier _selectedQualifier;
        private IList<Qualifier> _qualifiers;


        #region Overrides

        protected override string CaptureId { get => string.Empty; }

        #endregion

        #region Properties

        public bool ShowQualifiers
        {
            get => _showQualifiers;
            set => SetProperty(ref _showQualifiers, value);
        }
       
        public string DescriptionText
        {
            // Argument order is active APY, balance limit, inactive APY, and the template
            // placeholders must follow that order. APY values are formatted to two decimals.
            get => string.Format(GetText("PerksQualifyingStateContentOrig"),
                                 _config.Perks.ActiveAPY.ToString("0.00"),
                                 _config.Perks.BalanceLimit.ToMoney(2, true),
                                 _config.Perks.InactiveAPY.ToString("0.00"));
        }

        #endregion

        #region Constructor

        public PerkQualificationViewModel(IUserModel userService,
                                          IPerksModel perksModel,
                                          IDialogs dialogs,
                                          Config config) 
            : base(null, null, null, null, false)
        {
            _perksModel = perksModel;
            // Both request objects live as long as this view model and are mutated, not recreated,
            // on each save.
            _personRequestQualifierRequest = new PersonPerkQualifierRequest();
            _personRequestInitialRequest = new PersonPerkInitialPromptRequest();
            _userService = userService;
            _dialogs = dialogs;
            _config = config;
            
        }
        #endregion

        #region Commands

        public override void Prepare()
        {
            // Prepare runs before Initialize in the MvvmCross lifecycle, so this label is set
            // before the slower model load. An ActiveAPY of 1.5 gives "1.50".
            APYDetails = string.Format(GetText("APYDetailsLabel"), _config.Perks.ActiveAPY.ToString("0.00"));
           
        }
        public override async Task Initialize()
        {
            await base.Initialize();
            // Loading is hidden in the finally, so the spinner is removed even if LoadPerksModel
            // throws.
            _dialogs.ShowLoading();
            try
            {
            await _perksModel.LoadPerksModel();
            // Taken from the model only after the awaited load, so it holds the freshly loaded
            // list.
            Qualifiers = _perksModel.Qualifiers;
            // FirstOrDefault yields null for an empty list. The check below treats that the same
            // as a qualifier whose Value is null.
            SelectedQualifier = Qualifiers.FirstOrDefault();
            SelectedQualifier = Qualifiers.FirstOrDefault();

            // Only this path writes DisableRegisterButton; later changes to SelectedQualifier do
            // not update it.
            if (SelectedQualifier == null || SelectedQualifier.Value == null)
            {
                // Set through the property so a view that is already bound is notified.
                DisableRegisterButton = true;
            }
            }
            finally
            {
                _dialogs.HideLoading();
            }

        }

         public bool DisableRegisterButton
        {
            get => _disableRegisterButton;
           set => SetProperty(ref _disableRegisterButton, value);
        }

        public string APYDetails
        {
            get => _apyDetails;
            set => SetProperty(ref _apyDetails, value);
            
        }

        public Qualifier SelectedQualifier
        {
            get => _selectedQualifier;
            set => SetProperty(ref _selectedQualifier, value);
        }

        public IList<Qualifier> Qualifiers
        {
            get => _qualifiers;
            set => SetProperty(ref _qualifiers, value);
        }

        #endregion

        #region Methods

        private async Task SaveInitialPrompt(bool isAddingMoney)
        {
            // Sets the flag on the shared request and sends it. The APY details command passes
            // false and the save-prompt command passes true.
            _personRequestInitialRequest.IsAddingMoney = isAddingMoney;

            await _perksModel.SetInitialPrompt(_personRequestInitialRequest);

         
        }

        /// <summary>
        /// Shows loading, then either clears the qualifier or sends the selected qualifier's Value.
        /// When not qualifying, the model receives null rather than the request object. Reset runs
        /// last on both paths. If SetQualifier throws, neither HideLoading nor Reset runs.
        /// </summary>
        public async Task SaveQualifier(bool isQualifying)
        {
            _dialogs.ShowLoading();

            if (!isQualifying)
            {
              // Also cleared on the request object, so a later qualifying save starts from the
              // value written there, not from an earlier one.
              _personRequestQualifierRequest.Qualifier = null;
                await _perksModel.SetQualifier(null);
              
              _dialogs.HideLoading();
            }
            else
            {
               // With no selection, the null-conditional sends a null Value instead of throwing.
               _personRequestQualifierRequest.Qualifier = SelectedQualifier?.Value;
                await _perksModel.SetQualifier(_personRequestQualifierRequest);

                // Hidden before navigating, so the indicator is gone when the congratulations
                // screen opens.
                _dialogs.HideLoading();
                await DisplayCongrats();
            }
            
            // Runs after either branch, and on the qualifying path only after the congratulations
            // navigation completes.
            _userService.Reset();
            
         }

        private async Task DisplayCongrats()
        {
            await NavigationService.Navigate<PerksCongratulationsViewModel>();
        }


        private async Task DisplayAPYDetails()
        {
            await NavigationService.Navigate<PerkAPYDisclosureViewModel>();
        }

        #endregion



        #region Commands

        public IMvxAsyncCommand AcceptCommand
        {
            get => _acceptCommand ??
                   (_acceptCommand = new MvxAsyncCommand(async () =>
                   {
                       // Saving as qualifying is what leads to the congratulations screen.
                       await SaveQualifier(true);
                   }));
        }
        
        public IMvxAsyncCommand DontSeeMyNumberCommand
        {
            get => _dontSeeMyNumberCommand ??
                  (_dontSeeMyNumberCommand = new MvxAsyncCommand(async () =>
                  {
                      // The save finishes before the wireless number screen is pushed.
                      await SaveQualifier(false);
                      await NavigationService.Navigate<PerkWirelessNumberViewModel>();
                    
                  }));
        }

        public IMvxAsyncCommand APYDetailsCommand
        {
            get => _apyDetailsCommand ??
                  (_apyDetailsCommand = new MvxAsyncCommand(async () =>
                  {
                      // Records the prompt as not adding money, then shows the APY disclosure.
                      await SaveInitialPrompt(false);
                      await DisplayAPYDetails();

                  }));
        }
        
        public IMvxAsyncCommand SaveInitialPromptCommand
        {
            get => _saveInitialPromptCommand ??
                  (_saveInitialPromptCommand = new MvxAsyncCommand(async () =>
                  {
                      // Records the prompt as adding money and stays on this screen.
                      await SaveInitialPrompt(true);
                                 
                  }));
        }

        private IMvxAsyncCommand _acceptCommand;
        private IMvxAsyncCommand _dontSeeMyNumberCommand;
        private IMvxAsyncCommand _apyDetailsCommand;
        private IMvxAsyncCommand _saveInitialPromptCommand;


        #endregion


    }
}
