/*
 * Shows a temporary card and, for users with an active loan, its CVV. Prepare stores the card.
 * Initialize then asks the account model for the active loan: without one, the user is marked
 * DDA-only with an empty CVV; otherwise the CVV is fetched for the card's id. Card therefore has
 * to be set before Initialize runs, and ShowCvv is the inverse of the DDA-only flag.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Core.Interfaces.ModelLayer;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class UseTemporaryCardViewModel : BaseViewModel<ValvaLor.Api.Models.Card>
    {
        private readonly ICardModel _cardModel;
        private readonly IAccountModel _accountModel;

        private Card _card;

        private string _cvv;

        private bool _isUseDdaOnly;

        public UseTemporaryCardViewModel(ICardModel cardModel, IAccountModel accountModel)
        {
            _cardModel = cardModel;
            _accountModel = accountModel;
        }

        protected override string CaptureId => "myCard.requestReplacement";

        public override void Prepare(Card parameter)
        {
            Card = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();
            var loan = await _accountModel.GetActiveLoan();
            // The setter also raises the ShowCvv notification, because ShowCvv is derived from
            // this flag.
            IsUserDdaOnly = loan == null;
            if (IsUserDdaOnly)
            {
                Cvv = "";
            }
            else
            {
                // The response must be non-null, since its Cvv is read right away.
                var response = await _cardModel.GetCvvForCard(Card.CardId);
                Cvv = response.Cvv;
            }
            
        }

        public string Cvv
        {
            get => _cvv;
            // Private setters mean these values change only through Prepare and Initialize.
            private set => SetProperty(ref _cvv, value); }
        
        public bool IsUserDdaOnly
        {
            get => _isUseDdaOnly;
            private set
            {
                if (SetProperty(ref _isUseDdaOnly, value))
                    RaisePropertyChanged(nameof(ShowCvv));
            }
        }

        /// <summary>
        /// Derived from the deposit-only flag; its change notification is raised when that flag changes.
        /// </summary>
        public bool ShowCvv
        {
            get => !IsUserDdaOnly;
        }

        public Card Card
        {
            get => _card;
            private set => SetProperty(ref _card, value);
        }

    }
}
