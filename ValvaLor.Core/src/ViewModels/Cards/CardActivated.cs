/*
 * Shows the result of card activation and offers follow-up actions. Prepare picks localized title
 * and description strings from the passed data: whether the user holds the card, and whether the
 * card is already in Google Wallet. Initialize then loads the primary checking account and sets
 * NeedsFunding when the balance is zero or less. Commands hand the stored card data to the shared
 * CardsMixin helpers for tap-and-pay and wallet activation, or move the user to the Add tab to
 * fund the account.
 */
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.ViewModels.Shared;
using ValvaLor.Core.ViewModels.Dashboard;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.Presenters.Hints;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;

namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// The navigation parameter passed to Prepare; CardsData must be non-null there.
    /// </summary>
    public class CardActivatedData
    {
        public CardsDisplayData CardsData { get; set; }
        public bool PossessCard { get; set; }
    }

    public class CardActivatedViewModel : BaseViewModel<CardActivatedData>, ICardsMixin
    {
        private readonly ICardModel _cardsService;
        private readonly IDialogs _userDialogs;
        private readonly IAccountModel _accountModel;
        private readonly IWalletService _walletService;

        public CardActivatedViewModel(ICardModel cardsService, IDialogs userDialogs, IAccountModel accountModel, IWalletService walletService)
        {
            _cardsService = cardsService;
            _userDialogs = userDialogs;
            _accountModel = accountModel;
            _walletService = walletService;
        }

        protected override string CaptureId => "myCard.activateCard";

        public string TitleString { get; private set; }
        public string Description1 { get; private set; }
        public string Description2 { get; private set; }
        public string Return => this["Return"];

        /// <summary>
        /// Stores the parameter through the bindable property and then reads it back. A null
        /// parameter or a null CardsData throws here.
        /// </summary>
        public override void Prepare(CardActivatedData parameter)
        {
            ActivatedData = parameter;

            // In the wallet branch Description2 is never assigned, so it stays null unless an
            // earlier call set it.
            if (_activatedData.CardsData.InGoogleWallet)
            {
                TitleString = parameter.PossessCard ? this["Title"] : this["NoCardTitle"];
                Description1 = parameter.PossessCard ? this["AlreadyProvisionedAndCVV"] : this["NoCardDescription1"];
            }
            else
            {
                TitleString = parameter.PossessCard ? this["Title"] : this["NoCardTitle"];
                Description1 = parameter.PossessCard ? this["Description1"] : this["NoCardDescription1"];
                Description2 = parameter.PossessCard ? this["Description2"] : this["NoCardDescription2"];
            }
        }

        /// <summary>
        /// Runs after Prepare; its only effect is the NeedsFunding flag.
        /// </summary>
        public override async Task Initialize()
        {
            try
            {
                Account account = await _accountModel.GetPrimaryCheckingAccount(true);

                // A null account makes the lifted comparison false, so NeedsFunding stays false. A
                // balance of 0 or -5 sets it to true, and 0.01 leaves it false.
                if (account?.AvailableBalance <= 0)
                {
                    NeedsFunding = true;
                }

            }
            catch (System.Exception ex)
            {
                // Failures are logged and not rethrown, so NeedsFunding keeps its previous value.
                _logService.LogError(this, CaptureId, ErrorType.Card_ActivateCard, ex.Message);
            }
        }

        #region Bindables

        private CardActivatedData _activatedData;
        public CardActivatedData ActivatedData
        {
            get => _activatedData;
            set => SetProperty(ref _activatedData, value);
        }

        private bool _needsFunding = false;
        public bool NeedsFunding
        {
            get => _needsFunding;
            set => SetProperty(ref _needsFunding, value);
        }

        #endregion

        #region Commands
        private IMvxAsyncCommand _tapAndPayCommand;
        public IMvxAsyncCommand TapAndPayCommand
        {
            get
            {
                // Each command is built on first access and reused after that.
                return _tapAndPayCommand ?? (_tapAndPayCommand = new MvxAsyncCommand((async () =>
                {
                    await CardsMixin.TapAndPay(this, CaptureId, ActivatedData.CardsData.VirtualCard, ActivatedData.CardsData.PhysicalCard, _cardsService, _userDialogs);
                    // The back command runs only after the tap-and-pay flow's task completes.
                    await BackCommand.ExecuteAsync();
                })));
            }
        }

        private IMvxAsyncCommand _activateWalletCommand;
        public IMvxAsyncCommand ActivateWalletCommand
        {
            get
            {
                // The view model is passed twice, matching the helper's two separate parameters,
                // and it implements ICardsMixin. The card status comes from the data given to
                // Prepare.
                return _activateWalletCommand ?? (_activateWalletCommand = new MvxAsyncCommand(async () =>
                    await CardsMixin.ActivateWallet(this, this, CaptureId, ActivatedData.CardsData.VirtualCard, ActivatedData.CardsData.PhysicalCard, ActivatedData.CardsData.Status, _cardsService, _userDialogs, _logService, _walletService)));
            }
        }

        private IMvxAsyncCommand _fundAccountCommand;
        public IMvxAsyncCommand FundAccountCommand
        {
            get
            {
                return _fundAccountCommand ?? (_fundAccountCommand = new MvxAsyncCommand(async () =>
                {
                    // Closes this screen first, then switches the root tabs to the Add page.
                    await NavigationService.Close();
                    await NavigationService.ChangePresentation(new MvxChangeRootTabHint(Pages.Add));
                }));
            }
        }

        #endregion
    }
}
