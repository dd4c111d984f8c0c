/*
 * Confirmation screen driven by the data passed in. The caller supplies the card, the texts and
 * the callbacks, and the commands invoke those callbacks instead of acting on their own. Prepare
 * copies the texts into bindable properties and keeps the data for the commands.
 */
using System;

using MvvmCross.Commands;
using ValvaLor.Api.Models;
using System.Threading.Tasks;
using ValvaLor.Core.Models.Cards;

namespace ValvaLor.Core.ViewModels.Cards
{
    /// <summary>
    /// Parameter bundle: ReplaceCardCommand needs ConfirmAction, while CloseAction is optional.
    /// </summary>
    public class ReplaceCardConfirmationData
    {
        public Card Card { get; set; }

        public Func<Card, Task> ConfirmAction { get; set; }

        public Func<Task> CloseAction { get; set; }

        public string BodyText { get; set; }

        public string ButtonText { get; set; }
    }

    public class ReplaceCardConfirmationViewModel : BaseViewModel<ReplaceCardConfirmationData>
    {
        private ReplaceCardConfirmationData _data;
        private string _bodyText;
        private string _buttonText;
        private IMvxAsyncCommand _replaceCardCommand;
        private IMvxAsyncCommand _returnCommand;

        protected override string CaptureId => "myCard.requestReplacement";

        public override void Prepare(ReplaceCardConfirmationData parameter)
        {
            _data = parameter;
            BodyText = parameter.BodyText;
            ButtonText = parameter.ButtonText;
        }

        public string BodyText
        {
            get => _bodyText;
            set => SetProperty(ref _bodyText, value);
        }

        public string ButtonText
        {
            get => _buttonText;
            set => SetProperty(ref _buttonText, value);
        }

        public IMvxAsyncCommand ReplaceCardCommand => _replaceCardCommand ??= new MvxAsyncCommand(async () =>
        {
            // Any closing or moving on after confirmation is left to ConfirmAction; this command
            // does not navigate.
            await _data.ConfirmAction(_data.Card);
        });

        public IMvxAsyncCommand ReturnCommand => _returnCommand ??= new MvxAsyncCommand(async () =>
        {
            // Without a CloseAction, the screen just closes itself.
            if (_data.CloseAction != null)
                await _data.CloseAction();
            else
                await NavigationService.Close();
        });
    }
}
