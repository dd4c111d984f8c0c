/*
 * Lets the user change a card PIN after answering a security question. CanNavigate loads the
 * question and the user's cards before the page opens, and blocks navigation if either is missing.
 * NextCommand then checks the answer, collects a new PIN twice through the number-entry modal,
 * sends it for the card chosen in GetCards and shows a success page. A response with code 20002
 * sends the user to the personal-information form of the reset-answers flow instead. The request
 * objects and the chosen card id are fields shared across these steps.
 */
using ValvaLor.Api.Requests;
using ValvaLor.Api.Responses;
using ValvaLor.Core.Behaviors;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.ModelLayer;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using ValvaLor.Core.ResetSecurityAnswers;
using ValvaLor.Core.ViewModels.Modals;
using ValvaLor.Core.ViewModels.ResetSecurityAnswers;
using ValvaLor.Shared.Contracts.Data;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace ValvaLor.Core.ViewModels.Settings
{
    public class VerifySecurityQuestionViewModel : BaseViewModel
    {
        readonly IDialogs _userDialogs;
        private readonly ILoginModel _loginService;
        private readonly ICardModel _cardService;
        /// <summary>
        /// Reused for the PIN change: NextCommand fills NewPin and UpdatePin sends the request.
        /// </summary>
        private ChangePinRequest changePin = new ChangePinRequest();
        /// <summary>
        /// Filled again by ValidateAnswer on each attempt.
        /// </summary>
        private ValidateLoginAnswerRequest request = new ValidateLoginAnswerRequest();

        private ValvaLor.Api.Models.Card card;
        private ValvaLor.Api.Models.Card virtualCard;
        /// <summary>
        /// Stays null unless LoadQuestion gets a 200 response, and ValidateAnswer needs it to be
        /// set.
        /// </summary>
        private int? QuestionId;
        /// <summary>
        /// The card id that UpdatePin uses; it is 0 when no card qualified.
        /// </summary>
        private long cardId;

        public VerifySecurityQuestionViewModel(IDialogs userDialogs, ILoginModel loginService, ICardModel cardService)
        {
            _userDialogs = userDialogs;
            _loginService = loginService;
            _cardService = cardService;
        }
      
        protected override string CaptureId => string.Empty;

        private string _securityQuestion;
        public string SecurityQuestion
        {
            get => _securityQuestion;
            set => SetProperty(ref _securityQuestion, value);
        }

        private string _answer = string.Empty;
        public string Answer
        {
            get => _answer;
            set
            {
                // Any edit clears the previous error and refreshes the state of the Next button.
                SetProperty(ref _answer, value);
                ErrorMessage = string.Empty;
                RaisePropertyChanged(nameof(EnableNextButton));
            }
        }

        public bool EnableNextButton => !string.IsNullOrEmpty(Answer);

        public override async Task<bool> CanNavigate()
        {
            await LoadQuestion();
            await GetCards();

            // Navigation is blocked when the question failed to load or no qualifying physical
            // card was found.
            if (!QuestionId.HasValue || card == null)
            {
                await _logService.ShowError(this, CaptureId, string.Empty, ErrorType.VerifySecurityQuestion_APILoadFailure, "Shared", "GenericAPIError", null, false);
                return false;
            }

            return true;
        }

        public async Task LoadQuestion()
        {
            var question = await _loginService.GetQuestion();
            // On failure the fields keep their current values, and CanNavigate then detects the
            // failure through QuestionId.
            if (question == null || question.StatusCode != System.Net.HttpStatusCode.OK) return;

            SecurityQuestion = question.Question;
            QuestionId = question.QuestionId;
        }


        public override async void ViewAppeared()
        {
            base.ViewAppeared();

            // Shows an error and goes back if the page appears without a loaded question.
            if (!QuestionId.HasValue)
            {
                await _logService.ShowError(this, CaptureId, string.Empty, ErrorType.VerifySecurityQuestion_NoQuestion, "Shared", "GenericAPIError", null, false);
                await BackCommand.ExecuteAsync();
            }
        }

        public async Task GetCards()
        {
            var cardsList = await _cardService.GetCards();
            if (cardsList == null || cardsList.StatusCode != HttpStatusCode.OK || !cardsList.Any()) return;

            // Keeps physical cards that are active, issued, issued-ready or deactivated, ordered
            // newest issue date first.
            var cards = cardsList
                .OrderByDescending(c => c.IssueDate)
                .Where(c => !c.IsVirtual &&
                    (c.CardStatusId == (int)CardStatus.Active || c.CardStatusId == (int)CardStatus.Issued || c.CardStatusId == (int)CardStatus.IssuedReady || c.CardStatusId == (int)CardStatus.Deactivated))
                .ToList();

            // With exactly one card, that card is both the displayed card and the PIN target.
            if (cards.Count == 1)
            {
                card = cards[0];
                cardId = card.CardId;
            }
            else
            {
                // With several cards, virtualCard is the oldest by issue date and supplies cardId,
                // and card is the newest other card. Example: cards A, B and C issued in that
                // order give virtualCard = A, card = C and cardId = A's id. With no cards, both
                // stay null and cardId is 0.
                virtualCard = cards.OrderBy(c => c.IssueDate).FirstOrDefault();
                card = cards.FirstOrDefault(c => c != virtualCard);
                cardId = virtualCard?.CardId ?? 0;
            }
        }

        private IMvxAsyncCommand _nextCommand;
        public IMvxAsyncCommand NextCommand
        {
            get => _nextCommand ?? (_nextCommand = new MvxAsyncCommand(async () =>
            {
                // An empty answer does nothing, which matches EnableNextButton.
                if (!string.IsNullOrEmpty(Answer))
                {
                    var response = await ValidateAnswer();

                    if (response?.StatusCode == HttpStatusCode.OK)
                    {
                        // Returns null if the user dismisses the PIN entry, and in that case
                        // nothing further happens.
                        var pin = await ResetPIN();

                        // The loading dialog stays up through the PIN update and the success
                        // navigation, and is disposed at the end of the block.
                        using (_userDialogs.Loading())
                        {
                            if (pin != null)
                            {
                                changePin.NewPin = pin;

                                response = await UpdatePin();

                                if (response?.StatusCode != HttpStatusCode.OK)
                                {
                                    await _logService.ShowError(this, CaptureId, response, ErrorType.VerifySecurityQuestion_UpdatePin, "Shared", "GenericAPIError", null, false);
                                    return;
                                }

                                // Clearing the answer empties the field and, through the setter,
                                // also clears the error message and updates the Next button.
                                Answer = null;

                                await NavigationService.Navigate<CancelPaymentSuccessViewModel, ICancelPaymentSuccessSettings>(
                                    new CancelPaymentSuccessSettings
                                    {
                                        Title = GetText("UpdatePINTitle"),
                                        Heading = GetText("UpdatePINSuccessHeader"),
                                        TransactionDescription1 = GetText("UpdatePINSuccessMessage"),
                                        ReturnButtonText = GetText("UpdatePINSuccessReturnButtonText"),
                                        CallingViewModel = typeof(VerifySecurityQuestionViewModel)
                                    }
                                );
                            }
                        }
                    }
                    else
                    {
                        // Code 20002 starts the reset-answers flow with its flag set to true,
                        // while GoToResetSecurityAnswersCommand starts it with false.
                        if (response?.Code == 20002)
                        {
                            await NavigationService.Navigate<PersonalInformationFormViewModel, (ResetAnswersType, bool)>((ResetAnswersType.ChangePinFlow, true));
                        }
                        else
                        {
                            // Shows the server's message inline when there is one, and a localized
                            // default otherwise.
                            ErrorMessage = response?.Message ?? GetText("InvalidAnswerDefaultMessage");
                            await _logService.ShowError(this, CaptureId, response, ErrorType.LoginAnswer_OtherError, "Shared", "GenericAPIError", null, true);
                        }
                    }
                }
            }));
        }

        private MvvmCross.Commands.IMvxAsyncCommand _goToResetSecurityAnswersCommand;
        public IMvxAsyncCommand GoToResetSecurityAnswersCommand => _goToResetSecurityAnswersCommand ?? (_goToResetSecurityAnswersCommand = new MvxAsyncCommand(async () =>
        {
            await NavigationService.Navigate<PersonalInformationFormViewModel, (ResetAnswersType, bool)>((ResetAnswersType.ChangePinFlow, false));
        }));

        public virtual async Task<IResponseBase> ValidateAnswer()
        {
            // Nullable.Value throws when QuestionId is null, so this relies on CanNavigate having
            // loaded the question.
            request.QuestionId = QuestionId.Value;
            request.Answer = Answer;

            var response = await _loginService.AnswerQuestion(request);

            return response;
        }

        internal async Task<string> ResetPIN()
        {
            var options = GetPinOptions();
            string pin = null;

            // Repeats the modal until a PIN comes back. A null result means the user cancelled,
            // and the loop ends with null.
            while (pin == null)
            {
                var result = await NavigationService.Navigate<NumberEntryViewModel, IList<IModalOption>, IList<IModalResult>>(options);
                if (result == null)
                {
                    break;
                }
                // The first entry is the new PIN; the second step's validator has already required
                // both entries to match.
                pin = result[0].Value;
            }
            return pin;
        }

        private List<IModalOption> GetPinOptions()
        {
            // Two hidden four-digit entries: the first takes the new PIN and the second confirms
            // it. The second step passes only when exactly two results exist and their values are
            // equal; otherwise an alert reports the mismatch.
            return new List<IModalOption>
            {
                new ModalOption
                {
                    ButtonText = this["UpdatePinButtonText"],
                    Title = this["UpdatePINTitle"],
                    Description = this["UpdatePinDescription"],
                    DigitCount = 4,
                    IsHidden = true,                    
                    Heading = this["UpdatePinHeading"]
                },
                new ModalOption
                {
                    ButtonText = this["ConfirmPinButtonText"],
                    Title = this["UpdatePINTitle"],
                    Description = this["ConfirmPinDescription"],
                    DigitCount = 4,
                    IsHidden = true,
                    Heading = this["ConfirmPinHeading"],
                    Validator = (results) => results.Count == 2 && results[0].Value == results[1].Value,
                    ValidationErrorHandler = async () =>
                    {
                        await _userDialogs.AlertAsync(this["PinDoesntMatchError"]);
                    }
                }
            };
        }

        public async Task<IResponseBase> UpdatePin()
        {
            // Uses cardId from GetCards, which is the oldest qualifying card when there are
            // several.
            var response = await _cardService.ChangePin(changePin, cardId);

            return response;
        }
    }
}
