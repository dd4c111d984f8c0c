/*
 * Account-type selection screen. Prepare stores the account. Initialize awaits card display data
 * for the device's id. OpenAccountCommand forwards the account to the close terms-and-conditions
 * screen. ViewOptionsCommand runs an empty action.
 */
using System.Threading.Tasks;
using ValvaLor.Api.Models;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.SharedAccounts
{
    public class SelectAccountTypeViewModel : BaseViewModel<Account>
    {
        private readonly ICardModel _cardModel;
        private readonly IDeviceInfo _deviceInfo;

        private Account _account;
        private IMvxCommand _openAccountCommand;
        private IMvxAsyncCommand _viewOptions;

        protected override string CaptureId => string.Empty;

        public SelectAccountTypeViewModel(ICardModel cardModel, IDeviceInfo deviceInfo)
        {
            _cardModel = cardModel;
            _deviceInfo = deviceInfo;
        }

        public override void Prepare(Account parameter)
        {
            _account = parameter;
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // Initialize does not finish until the card data request returns.
            var cardData = await _cardModel.GetCardsDisplayData(_deviceInfo.Id);
        }

        /// <summary>
        /// The async lambda is given to the synchronous MvxCommand. Execute therefore returns at
        /// the first await, and the navigation completes afterward.
        /// </summary>
        public IMvxCommand OpenAccountCommand => _openAccountCommand ?? (
          _openAccountCommand = new MvxCommand(async () =>
          {
              await NavigationService.Navigate<CloseTermsAndConditionsViewModel, Account>(_account);
          })
        );

        public IMvxAsyncCommand ViewOptionsCommand => _viewOptions ?? (
          _viewOptions = new MvxAsyncCommand(async () =>
          {
               
          })
        );
    }
}
