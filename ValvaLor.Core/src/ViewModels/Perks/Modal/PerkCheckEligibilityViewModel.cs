/*
 * Checks whether the user qualifies by loading the perks model, then opens one of two result
 * screens and removes itself from history. The loading indicator covers both the load and the
 * navigation. It is hidden in the finally block, so it is cleared even when loading or navigation
 * throws.
 */
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.Perks.Modal;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Perks.Modal
{
    public class PerkCheckEligibilityViewModel : BaseViewModel
    {
        private readonly IPerksModel _perksModel;
        private readonly IDialogs _userDialogs;

        public PerkCheckEligibilityViewModel(IPerksModel perksModel, IDialogs userDialogs) 
            : base(null, null, null, null, false)
        {
            _perksModel = perksModel;
            _userDialogs = userDialogs;
        }

        protected override string CaptureId { get => string.Empty; }

        #region Commands

        private IMvxAsyncCommand _checkEligibilityCommand;

        public IMvxAsyncCommand CheckEligibilityCommand
        {
            // The command is built on first read and cached, so every binding gets the same
            // instance.
            get => _checkEligibilityCommand ??
                   (_checkEligibilityCommand = new MvxAsyncCommand(async () =>
                   {
                       try
                       {
                           _userDialogs.ShowLoading();
                           await _perksModel.LoadPerksModel();
                       
                           // IsEligible is read only after the awaited load, so it reflects
                           // freshly loaded data.
                           if (_perksModel.IsEligible)
                           {
                               await NavigationService.Navigate<PerkHaveEligibleLineViewModel>();
                           }
                           else
                           {
                               await NavigationService.Navigate<PerkNoEligibleLineViewModel>();
                           }

                           // Runs after the result screen is pushed and removes this check page
                           // from behind it, so going back does not return here.
                           NavigationService.RemovePreviousPage(GetType());

                       }
                       finally
                       {
                           _userDialogs.HideLoading();
                       }
                   }));
        }

        #endregion

    }
}
