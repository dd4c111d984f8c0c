/*
 * Drives the cards tab. Each time the tab appears it starts two background loads. One fills the
 * notification badge. The other fetches person settings, the person, card display data, true-name
 * status, wallet eligibility and the primary checking account in parallel, then publishes them as
 * bindable properties. Commands are created lazily on first access and read the loaded CardsData,
 * Person, PersonSettings, WalletEligibility and _primaryAccount, so they expect a load to have
 * completed. Commands that change a card reload CardsData afterwards, and the CardsData setter
 * raises change notifications for the properties derived from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Acr.UserDialogs;
using ValvaLor.Api.Enums;
using ValvaLor.Api.Models;
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models.Cards;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.Settings;
using MvvmCross.Commands;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace ValvaLor.Core.ViewModels.Cards
{
    public class CardsViewModel : RootTabBaseViewModel, ICardsMixin
    {
        /// <summary>
        /// Set by GetCheckingAccount to the first Checking-type account, or null when there is
        /// none; handed to the payment options screen as its Account.
        /// </summary>
        private Account _primaryAccount;
        private readonly ICardModel _cardsService;
        private readonly IDialogs _userDialogs;
        private readonly IUserModel _userService;
        private readonly IDeviceInfo _deviceInfo;
        private readonly IUserModel _userModel;
        private readonly IAccountModel _accountModel;
        private readonly WorkFlowHelper _workflowHelper;
        private readonly IAccountModel _accountService;
        private readonly IPlatformService _platformService;
        private readonly IWalletService _walletService;
        /// <summary>
        /// Backing fields for the commands below; each command is built once, on the first read of
        /// its property, through the ?? assignment.
        /// </summary>
        private IMvxCommand _toggleDetailsCommand;
        private IMvxAsyncCommand _tapAndPayCommand;
        private IMvxAsyncCommand _useTemporaryCardCommand;
        private IMvxAsyncCommand _manageCardCommand;
        private IMvxAsyncCommand _activateCommand;
        private IMvxAsyncCommand _toggleCommand;
        private IMvxAsyncCommand _activateWalletCommand;
        private IMvxAsyncCommand _requestReplacementCommand;
        private IMvxCommand _callReturnedCardCommand;

        /// <summary>
        /// Read through GetText on every access and appended to a tel: URI by
        /// CallReturnedCardCommand.
        /// </summary>
        private string ReturnedCardPhoneNumber => GetText("ReturnedCardPhoneNumber");

        private int _notificationCount;
        /// <summary>
        /// Written by two background paths started together in TabAppeared: the service count from
        /// UpdateNotificationCount and the 1/0 expiry flag from FetchData. Whichever finishes last
        /// sets the final value.
        /// </summary>
        public int NotificationCount
        {
            get => _notificationCount;
            set => SetProperty(ref _notificationCount, value);
        }
        private bool _displayUseForPayments;

        /// <summary>
        /// Set by FetchData to true when any one of the three wallet offer flags in
        /// WalletEligibility is set.
        /// </summary>
        public bool DisplayUseForPayments
        {
            get => _displayUseForPayments;
            set => SetProperty(ref _displayUseForPayments, value);
        }
          /// <summary>
          /// Starts as an empty instance so derived getters such as DisplayTemporaryCard can read
          /// _cardsData before the first load finishes.
          /// </summary>
          private CardsDisplayData _cardsData = new CardsDisplayData();
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public CardsDisplayData CardsData
        {
            get => _cardsData;
            // Besides CardsData itself, notifies the three properties computed from it.
            // IsWalletVisible is not raised here; FetchData raises it after loading.
            set
            {
                SetProperty(ref _cardsData, value);
                RaisePropertyChanged(nameof(ActivateNewDebitCard));
                RaisePropertyChanged(nameof(DisplayTemporaryCard));
                RaisePropertyChanged(nameof(ReturnedCardUntrustedUIVisible));
            }
        }
        /// <summary>
        /// True in two cases. The first is a Replacement display state on a card without wallet
        /// support. The second is a virtual card held by a loan customer, whatever the display
        /// state.
        /// </summary>
        public bool DisplayTemporaryCard => (_cardsData.DisplayState == CardDisplayState.Replacement &&
                                            !_cardsData.SupportsWallet) || (_cardsData.HasVirtualCard && _cardsData.IsLoanCustomer);
        private PersonSettingsResponse _personSettings;
        public PersonSettingsResponse PersonSettings
        {
            get => _personSettings;
            set => SetProperty(ref _personSettings, value);
        }

        private PersonResponse _person;
        public PersonResponse Person
        {
            get => _person;
            set => SetProperty(ref _person, value);
        }

        private WalletEligibilityResponse _walletEligibility;

        public WalletEligibilityResponse WalletEligibility
        {
            get => _walletEligibility;
            set => SetProperty(ref _walletEligibility, value);
        }

        private bool _isTrueNameEnabled;

        public bool IsTrueNameEnabled
        {
            get => _isTrueNameEnabled;
            set => SetProperty(ref _isTrueNameEnabled, value);
        }

        /// <summary>
        /// Defaults to true, so the returned-card panel shows until FetchData computes the real
        /// value.
        /// </summary>
        private bool _returnedCardUntrustedUIVisible = true;

        public bool ReturnedCardUntrustedUIVisible
        {
            get => _returnedCardUntrustedUIVisible;
            set => SetProperty(ref _returnedCardUntrustedUIVisible, value);
        }

        /// <summary>
        /// The &amp; evaluates both operands, but whenever IsBusy is true the result is false, so
        /// the wallet stays hidden while busy.
        /// </summary>
        public bool? IsWalletVisible => !IsBusy & CardsData.IsWalletAvailable;

        /// <summary>
        /// The two IUserModel arguments are kept in separate fields: _userModel serves the data
        /// loads and _userService serves Reset after activation. A private WorkFlowHelper is
        /// created here for the account lookup.
        /// </summary>
        public CardsViewModel(ICardModel cardService, IDialogs userDialog, IUserModel userService, IDeviceInfo deviceInfo, IUserModel userModel, IAccountModel accountService, IPlatformService platformService, IWalletService walletService)
        {
            _cardsService = cardService;
            _userDialogs = userDialog;
            _userService = userService;
            _workflowHelper = new WorkFlowHelper();
            _accountService = accountService;
            _deviceInfo = deviceInfo;
            _userModel = userModel;
            _platformService = platformService;
            _walletService = walletService;
        }  
        
        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
        }

        /// <summary>
        /// Both loads are started without being awaited, so the tab returns at once and the
        /// properties fill in as results arrive.
        /// </summary>
        public override Task TabAppeared()
        {
            UpdateNotificationCount();
            FetchData();
            return base.TabAppeared();
        }

        /// <summary>
        /// Used to fetch notification count on depending screen.
        /// </summary>
        private void UpdateNotificationCount()
        {
            // Runs the count query off the UI thread, then marshals the assignment back to the
            // main thread because NotificationCount is bound to the view.
            Task.Run(async () =>
            {
                var IsExpiringOrExpiredValue = await _cardsService.GetNotificationCount();
                Device.BeginInvokeOnMainThread(() =>
                {
                    NotificationCount = IsExpiringOrExpiredValue;
                });
            });
        }

        private void FetchData()
        {
            // The whole load runs on a background task; the continuation below handles a fault.
            var loadingTask = Task.Run(async () =>
            {
                // Skeleton placeholders stay up until StopSkeletonLoading runs, either at the end
                // of a successful load or in the fault continuation.
                StartSkeletonLoading();
                // Every request is started before any await, so they all run concurrently.
                var personSettingsTask = _userModel.GetPersonSettings();
                var personTask = _userModel.GetPerson();

                var cardsDataTask = _cardsService.GetCardsDisplayData(_deviceInfo.Id);

                var personTrueNameStatusTask = _userModel.GetTrueNameEnabledStatus();

                var walletEligibiltyTask = _cardsService.GetWalletOfferEligibilityForUser();

                // If any task faults, this await throws. None of the properties below are
                // assigned, and the continuation stops the skeleton. GetCheckingAccount stores its
                // result in _primaryAccount rather than returning it.
                await Task.WhenAll(personSettingsTask, personTask, cardsDataTask,
                    personTrueNameStatusTask, GetCheckingAccount(), walletEligibiltyTask);

                PersonSettings = new PersonSettingsResponse();
                Person = new PersonResponse();
                CardsData = new CardsDisplayData();
                WalletEligibility = new WalletEligibilityResponse();

                // Reading Result cannot block here, because WhenAll has already completed every
                // task.
                PersonSettings = personSettingsTask.Result;
                Person = personTask.Result;
                CardsData = cardsDataTask.Result;
                IsTrueNameEnabled = personTrueNameStatusTask.Result;
                WalletEligibility = walletEligibiltyTask.Result;

                // If card is returned and person is trusted, we don't show a return card message
                ReturnedCardUntrustedUIVisible = (CardsData.DisplayState.ToString().Equals("Returned") && !Person.IsTrusted);
                // Overwrites the badge with 1 when the physical card is expiring or expired. It
                // gives 0 when the card is not expiring or there is no physical card.
                NotificationCount = ((CardsData.PhysicalCard?.IsExpiringOrExpired ?? false) ? 1 : 0);


                DisplayUseForPayments = WalletEligibility.IsWalletAchOffer || WalletEligibility.IsWalletCardOffer ||
                                        WalletEligibility.IsAutoPayOffer;

                StopSkeletonLoading();
                // IsWalletVisible depends on CardsData but is not raised by its setter, so it is
                // announced here once the data is in place.
                RaisePropertyChanged(nameof(IsWalletVisible));

            });

            // Observes a fault from the background load and stops skeleton loading on the main
            // thread.
            loadingTask.ContinueWith(t =>
            {
                if (t.Exception != null)
                    Device.BeginInvokeOnMainThread(() => StopSkeletonLoading());
            });
        }

        /// <summary>
        /// Public and awaited by FetchData. The ?. turns a null account list into a null
        /// _primaryAccount. Otherwise the first account whose Type is Checking wins, even if the
        /// filter returns several.
        /// </summary>
        public async Task GetCheckingAccount()
        {
            var accounts = await _workflowHelper.LoadFilteredAccounts(WorkFlowHelper.InternalCheckingAccountsFilter, false, _accountService);

            _primaryAccount = accounts?.FirstOrDefault(x => x.Type == AccountType.Checking);
        }

        /// <summary>
        /// Logs the click, then stops unless IsPinSet reports a PIN. Otherwise it runs the
        /// activation flow. Reset runs after ActivateCard returns, including when that flow ended
        /// early.
        /// </summary>
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public IMvxAsyncCommand ActivateCardCommand => _activateCommand ?? (_activateCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("mycard.activateCardFlow", JsonConvert.SerializeObject( new { actionType = "activateButtonClicked" } ), FunctionalLoggingEventType.clicked);
            if (!(await _cardsService.IsPinSet(CaptureId, CardsData.VirtualCard, CardsData.PhysicalCard))) return;
            await ActivateCard();
            _userService.Reset();
        }));      

        public IMvxAsyncCommand UseTemporaryCardCommand => _useTemporaryCardCommand ?? (_useTemporaryCardCommand = new MvxAsyncCommand(async () =>
        {
            // Passes only the virtual card and does not reload CardsData afterwards.
            await _cardsService.UseTemporaryCard(CardsData.VirtualCard);
        }));

        public IMvxAsyncCommand OrderDebitCardCommand => _orderDebitCardCommand ?? (_orderDebitCardCommand = new MvxAsyncCommand(async () =>
        {
            // The loading dialog is disposed only after navigation finishes. A false result from
            // OrderDebitCard simply leaves the user here with no further action from this command.
            using (_userDialogs.Loading())
            {
                var success = await _cardsService.OrderDebitCard();
                if(success)
                    await NavigationService.Navigate<OrderedCardSuccessViewModel>();
            }
        }));

        private IMvxAsyncCommand _orderDebitCardCommand;

        public IMvxAsyncCommand UpdateMailingAddressCommand => _updateMailingAddressCommand ??
                                             (_updateMailingAddressCommand = new MvxAsyncCommand(async () =>
                                             {
                                                // Closes the current view first, then opens contact
                                                // info with the "MailingAddressSection" key.
                                                await NavigationService.Close();
                                                await NavigationService.Navigate<ContactInfoViewModel, string>("MailingAddressSection");
                                             }));
        private IMvxAsyncCommand _updateMailingAddressCommand;

        public IMvxAsyncCommand ResendCardCommand => _resendCardCommand ?? (_resendCardCommand =
                                          new MvxAsyncCommand(async () =>
                                          {
                                              // Joins display name and mailing address with a
                                              // newline. Person, PersonSettings with its
                                              // MailingAddress, and CardsData.PhysicalCard must
                                              // already be loaded for this command to build its
                                              // model.
                                              var nameAndAddress = Person?.DisplayName + "\n" +
                                                                   PersonSettings.MailingAddress.DisplayAddress;

                                              // Marks the request as a Replacement; the ManageCard
                                              // flow builds the same model without a ReplaceType.
                                              var model = new ConfirmMailingModel
                                              {
                                                  CardId = CardsData.PhysicalCard.CardId,
                                                  MailingAddress = nameAndAddress,
                                                  IsTrusted = Person.IsTrusted,
                                                  ReplaceType = CardReplaceType.Replacement
                                              };
                                              await NavigationService.Navigate<ConfirmMailingAddressViewModel, ConfirmMailingModel>(model);
                                          }));
        private IMvxAsyncCommand _resendCardCommand;

        public IMvxAsyncCommand ManageCardCommand => _manageCardCommand ?? (_manageCardCommand = new MvxAsyncCommand(async () =>
        {
            LogCommand("mycard.manageCardFlow", JsonConvert.SerializeObject( new { cardType = "ManageCard", cardId = CardsData?.PhysicalCard?.CardId} ), FunctionalLoggingEventType.started);
            // Does nothing beyond logging when no physical card is loaded.
            if (CardsData.PhysicalCard != null)
            {
                var nameAndAddress = Person?.DisplayName + "\n" + PersonSettings.MailingAddress.DisplayAddress;
                var model = new ManageCardModel
                {
                    Card = CardsData.PhysicalCard,
                    ConfirmMailingModel = new ConfirmMailingModel
                    {
                        CardId = CardsData.PhysicalCard.CardId,
                        MailingAddress = nameAndAddress,
                        IsTrusted = Person.IsTrusted
                    }
                };
                await NavigationService.Navigate<ManageCardViewModel, ManageCardModel>(model);
            }
        }));

        /// <summary>
        /// Has no effect unless AllowToggleDetails is set. The log entry is written only when
        /// ShowDetails was true before the flip.
        /// </summary>
        public IMvxCommand ToggleCardDetailsCommand => _toggleDetailsCommand ?? (_toggleDetailsCommand = new MvxCommand(() =>
        {
            if (CardsData.AllowToggleDetails)
            {
                if (CardsData.ShowDetails)
                {
                    LogCommand("myCard.showDetails",null, FunctionalLoggingEventType.clicked); 
                }
                // Flips the flag on the existing CardsDisplayData object, so the CardsData setter
                // and its notifications are not involved.
                CardsData.ShowDetails = !CardsData.ShowDetails;
            }
        }));
      
        public IMvxAsyncCommand ToggleCardCommand => _toggleCommand ?? (_toggleCommand = new MvxAsyncCommand(async () =>
        {
       
            // Uses the virtual card for the ReplacementDamaged and NameChange states, and the
            // physical card for every other state. A null choice ends the command after the start
            // log.
            var card = CardsData.DisplayState == CardDisplayState.ReplacementDamaged ||
                       CardsData.DisplayState == CardDisplayState.NameChange
                ? CardsData.VirtualCard
                : CardsData.PhysicalCard;
            LogCommand("mycard.toggleCard", JsonConvert.SerializeObject( new { actionType = "toggleCommandStarted", cardId = CardsData?.PhysicalCard?.CardId} ), FunctionalLoggingEventType.started);
            if (card == null) return;
            // Three outcomes. An active card goes to the disable confirmation screen. A card whose
            // reason is "Lost" goes to the enable confirmation screen. Any other card is enabled
            // directly here.
            if (card.CardStatusId == (int)CardStatus.Active)
            {
               await NavigationService.Navigate<DisableCardConfirmationViewModel, Card>(card);
            }
            else if (card.CardReason == "Lost")
            {
                LogCommand("mycard.toggleCard", JsonConvert.SerializeObject( new { cardType = "toggleEnableCard", cardId = CardsData?.PhysicalCard?.CardId} ), FunctionalLoggingEventType.clicked);
                await NavigationService.Navigate<EnableCardConfirmationViewModel, Card>(card);
            }
            else
            {
                // HideLoading sits in finally so the dialog closes even if EnableCard or the
                // reload throws; in that case the exception propagates and the status check is
                // skipped.
                _userDialogs.ShowLoading();
                ResponseBase response;
                try
                {
                var request = new CardStatusRequest { CardId = card.CardId };

                response = await _cardsService.EnableCard(request);
                // The reload happens before the status check, so CardsData is refreshed even when
                // enabling returned a non-OK status.
                CardsData = await _cardsService.GetCardsDisplayData(_deviceInfo.Id);
                }
                finally
                {
                    _userDialogs.HideLoading();
                }
                if (response.StatusCode != HttpStatusCode.OK)
                    await _logService.ShowError(this, CaptureId, response, ErrorType.Card_EnableCard, "Shared");
            }
        }));

        public IMvxAsyncCommand TapAndPayCommand => _tapAndPayCommand ?? (_tapAndPayCommand = new MvxAsyncCommand(
                                              async () =>
                                              {
                                                  // After TapAndPay completes, CardsData is reloaded
                                                  // so the setter refreshes the derived properties.
                                                  await this.TapAndPay(CaptureId, CardsData.VirtualCard, CardsData.PhysicalCard, _cardsService, _userDialogs);
                                                  CardsData =
                                                      await _cardsService.GetCardsDisplayData(_deviceInfo.Id);
                                              }));       

        public IMvxAsyncCommand ActivateWalletCommand => _activateWalletCommand ?? (_activateWalletCommand = new MvxAsyncCommand(async () =>
        {
            // This view model is passed both as the receiver and as an argument, together with
            // both cards, the card status and the services. CardsData is not reloaded afterwards.
            await this.ActivateWallet(this, CaptureId, CardsData.VirtualCard, CardsData.PhysicalCard, CardsData.Status,
                _cardsService, _userDialogs, _logService, _walletService);

        }));

        public IMvxAsyncCommand RequestReplacementCommand => _requestReplacementCommand ?? (_requestReplacementCommand = new MvxAsyncCommand(
                                              async () =>
                                              {
                                                  LogCommand("mycard.requestReplaceCard", JsonConvert.SerializeObject( new { cardType = "requestReplaceCard", cardId = CardsData?.PhysicalCard?.CardId} ), FunctionalLoggingEventType.clicked);

                                                  // Passes CaptureId and the physical card, logging
                                                  // the card id beforehand with null-safe access.
                                                  await _cardsService.RequestReplacemendCard(CaptureId, CardsData.PhysicalCard);
                                              }));

        public IMvxCommand CallReturnedCardCommand => _callReturnedCardCommand ?? (_callReturnedCardCommand = new MvxCommand(() =>
        {
            // Builds a tel: URI from the localized number and hands it to the platform to open.
            _platformService.OpenUri("tel:" + ReturnedCardPhoneNumber);
        }));

        public IMvxAsyncCommand UsePaymentsCommand =>
          _usePaymentsCommand ?? (_usePaymentsCommand =
              new MvxAsyncCommand(async () =>
              {
                  Card cardForPaymentOnFile;
                  //Check to see if Physical card is active, if it is active than use that else use virtual card (the physical one when there is none)
                  if (CardsData.PhysicalCard?.CardStatusId == (int)CardStatus.Active)
                  {
                      cardForPaymentOnFile = CardsData.PhysicalCard;
                  }
                  else {
                      // If both cards are null, the model carries a null Card.
                      cardForPaymentOnFile = CardsData.VirtualCard ?? CardsData.PhysicalCard;
                  }
                  // Account is null when no checking account was found or GetCheckingAccount has
                  // not yet completed.
                  var model = new SelectAPaymentMethodModel
                  {
                      Card = cardForPaymentOnFile,
                      Account = _primaryAccount,
                      WalletEligibility = WalletEligibility
                  };
                  await NavigationService.Navigate<PaymentOptionsViewModel, SelectAPaymentMethodModel>(model);
              }));

        private IMvxAsyncCommand _usePaymentsCommand;

        public IMvxAsyncCommand NavigateToTrueNameSettingsCommand => _navigateToTrueNameSettingsCommand ??
                                                                      (_navigateToTrueNameSettingsCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<TrueNameSettingsViewModel>();
        }));

        private IMvxAsyncCommand _navigateToTrueNameSettingsCommand;

        /// <summary>
        /// Logs the load event once at initialization, whereas TabAppeared reloads data on every
        /// appearance.
        /// </summary>
        public override Task Initialize()
        {
            LogCommand("nav.myCard", null, FunctionalLoggingEventType.loaded);
            return base.Initialize();
        }

        /// <summary>
        /// This empty identifier is what gets passed as CaptureId to IsPinSet, TapAndPay,
        /// ActivateWallet, RequestReplacemendCard and ShowError.
        /// </summary>
        protected override string CaptureId => string.Empty;

        public string HideDetailsLabel => this[nameof(HideDetailsLabel)];
        /// <summary>
        /// Fills the localized template with the card's last four digits; yields an empty string
        /// when there is no physical card. Raised from the CardsData setter.
        /// </summary>
        public string ActivateNewDebitCard =>
            CardsData?.PhysicalCard != null ? string.Format(this[nameof(ActivateNewDebitCard)], CardsData?.PhysicalCard?.CardLastFourNumber) : "";

        /// <summary>
        /// Ends at once without a physical card, and also when CheckCardPosession returns null. A
        /// false answer skips straight to the CardActivatedViewModel screen with PossessCard false.
        /// </summary>
        private async Task ActivateCard()
        {
            if (CardsData.PhysicalCard == null) return;
            bool? possessCard = await _cardsService.CheckCardPosession();
            if (possessCard == null) return;
            // For a true answer there are three paths. A cancelled CVV prompt reloads the data,
            // flips possessCard to false and navigates. A non-OK activation logs, shows an error
            // and returns without navigating. An OK activation reloads the data, resets the user
            // service and navigates with PossessCard true.
            if (possessCard == true)
            {
                // Get CVV from user
                var cvv = await _cardsService.GetCvvFromUser();
                // if user has not closed flow, activate card
                if (cvv != null)
                {
                    LogCommand("mycard.activateCardFlow", JsonConvert.SerializeObject( new { actionType = "userConfirmedCvv", cardId = CardsData?.PhysicalCard?.CardId} ), FunctionalLoggingEventType.clicked);
                    var req = new ActivateCardRequest { Cvv = cvv };
                    _userDialogs.ShowLoading();
                    ResponseBase resp;
                    try
                    {
                    // Activate card
                    resp = await _cardsService.Activate(req, CardsData.PhysicalCard.CardId);
                    }
                    finally
                    {
                        _userDialogs.HideLoading();
                    }
                    if (resp.StatusCode != HttpStatusCode.OK)
                    {
                        LogCommand("mycard.activateCardFlow", JsonConvert.SerializeObject( new { actionType = "failedActivationCvv", cardId = CardsData?.PhysicalCard?.CardId} ), FunctionalLoggingEventType.clicked);

                        await _logService.ShowError(this, CaptureId, resp, ErrorType.Card_ActivateCard, "Shared");
                        return;
                    }

                    // reload card data and show success
                    CardsData = await _cardsService.GetCardsDisplayData(_deviceInfo.Id);
                    _userService.Reset();
                }
                else {
                    _userDialogs.ShowLoading();
                    try
                    {
                    CardsData = await _cardsService.GetCardsDisplayData(_deviceInfo.Id);
                    }
                    finally
                    {
                        _userDialogs.HideLoading();
                    }
                    possessCard = false;
                }
            }

            // possessCard cannot be null here, since the null case returned above.
            var data = new CardActivatedData
            {
                CardsData = CardsData,
                PossessCard = possessCard.Value
            };

            await NavigationService.Navigate<CardActivatedViewModel, CardActivatedData>(data);
        }
    }
}
