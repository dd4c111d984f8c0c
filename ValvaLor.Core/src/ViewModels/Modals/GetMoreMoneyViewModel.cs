/*
 * Decides which offer tiles to show. Initialize runs two loads in sequence while a loading
 * indicator is shown: the first reads the user's savings offers, and the second reads the
 * shared-account profiles. Each load can only switch its tile on, because both flags start false
 * and nothing sets them back to false. The no-offers state is derived from the two flags and
 * announced once both loads finish. The commands log the click where there is one and navigate to
 * the savings promo or the shared-account selection.
 */
using Acr.UserDialogs;
using MvvmCross.Commands;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.ViewModels.SharedAccounts;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Modals
{
    public class GetMoreMoneyViewModel : BaseViewModel
    {
        private readonly IOfferModel _offerModel;
        private readonly IUserModel _userModel;
        private readonly IAccountModel _accountModel;
        private readonly IDialogs _dialogs;
        
        private bool _showSavingsTile;
        private bool _showSharedSavingsTile;
        
        private IMvxAsyncCommand _showSavingsPromoOverlayCommand;
        private IMvxAsyncCommand _showSharedSavingsSelectionCommand;
        
        protected override string CaptureId => "";

        public bool ShowSavingsTile
        {
            get => _showSavingsTile;
            set => SetProperty(ref _showSavingsTile, value);
        }
        
        public bool ShowSharedSavingsTile
        {
            get => _showSharedSavingsTile;
            set => SetProperty(ref _showSharedSavingsTile, value);
        }

        /// <summary>
        /// This value is computed from the backing fields and has no setter. Changes to the tile
        /// flags therefore do not announce it, which is why Initialize raises it by hand.
        /// </summary>
        public bool ShowNoOffersAvailable => !_showSavingsTile && !_showSharedSavingsTile;
        
        public GetMoreMoneyViewModel(
            IOfferModel offerModel,
            IUserModel userModel,
            IAccountModel accountModel,
            IDialogs dialogs)
        {
            _offerModel = offerModel;
            _userModel = userModel;
            _accountModel = accountModel;
            _dialogs = dialogs;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            
            // The finally block hides the loading indicator even when a load throws.
            _dialogs.ShowLoading();
            try
            {
                await SetupSavingsDisplay();
                await SetupSharedAccountsDisplay();
                // This is raised after both loads so that it reflects the final values of both
                // tile flags.
                RaisePropertyChanged(nameof(ShowNoOffersAvailable));
            }
            finally
            {
                _dialogs.HideLoading();
            }
        }
        
        private async Task SetupSavingsDisplay()
        {
            var offers = await LoadOffers();
            // Only the first offer is checked. A null or empty offer list, or a first offer that
            // is already accepted, leaves the savings tile hidden.
            var savingsOffer = offers?.FirstOrDefault();
            if (savingsOffer != null && !savingsOffer.Accepted) ShowSavingsTile = true;
        }
        
        private async Task SetupSharedAccountsDisplay()
        {
            var accountProfiles = await GetEligibleSharedAccountProfiles();
            if (accountProfiles != null)
            {
                // Checking profiles pass the eligibility filter but have no case here. Only a
                // Savings profile turns the shared-savings tile on, and several Savings profiles
                // have the same effect as one.
                foreach (var profile in accountProfiles)
                {
                    switch (profile.SharedAccountInvitationAccountType)
                    {
                        case AccountType.Savings:
                            ShowSharedSavingsTile = true;
                            break;
                    }
                }
            }
        }
        
        private async Task<System.Collections.Generic.IEnumerable<Offer>> LoadOffers()
        {
            // A null person passes a null PersonId to the offer lookup instead of stopping.
            PersonResponse user = await _userModel.GetPerson();
            return await _offerModel.GetSavingsOffers(user?.PersonId);
        }
        
        private async Task<System.Collections.Generic.IEnumerable<SharedAccountProfile>> GetEligibleSharedAccountProfiles()
        {
            var sharedPersonProfile = await _accountModel.GetCurrent();
            // Returns null when there is no current profile or it is not eligible. Otherwise it
            // keeps the profiles that are below their account limit, have no pending invitation,
            // and are checking or savings.
            return sharedPersonProfile?.IsEligible ?? false
                ? sharedPersonProfile.SharedAccountProfiles.Where(x => 
                    !x.HasMaxAccounts && 
                    !x.HasPendingInvitation &&
                    (x.SharedAccountInvitationAccountType == AccountType.Checking ||
                     x.SharedAccountInvitationAccountType == AccountType.Savings))
                : null;
        }

        public IMvxAsyncCommand ShowSavingsPromoOverlayCommand =>
            _showSavingsPromoOverlayCommand ?? (_showSavingsPromoOverlayCommand = new MvxAsyncCommand(async () =>
            {
                // The click is logged before navigating, so it is recorded even if navigation
                // fails.
                _logService.LogCommand(this, "savings.promoTile.openCreateAccount", null,
                    FunctionalLoggingEventType.clicked, "Completed");
                await NavigationService.Navigate<SavingsPromoViewModel>();
            }));

        public IMvxAsyncCommand ShowSharedSavingsSelectionCommand =>
            _showSharedSavingsSelectionCommand ?? (_showSharedSavingsSelectionCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<SharedAccountsSelectionViewModel>();
            }));
    }
}
