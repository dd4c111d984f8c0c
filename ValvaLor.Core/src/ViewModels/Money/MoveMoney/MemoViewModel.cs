/*
 * Edits a memo of up to 50 characters, shows a localized "characters remaining" line and decides
 * when saving is allowed. Prepare seeds the memo and the remaining count, and Initialize then
 * builds the displayed text and notes the starting length. The view runs
 * CharactersRemainingCommand after each edit, and SaveCommand closes the screen with the memo, or
 * with null when it is blank.
 */
using System;
using System.Threading.Tasks;
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.MoveMoney
{
    public class MemoViewModel : BaseViewModel<string>
    {
        readonly int MAX_CHARACTERS = 50;

        string _memo;
        public string Memo
        {
            get { return _memo; }
            set { SetProperty(ref _memo, value); }
        }

        string _charactersRemaining;
        public string CharactersRemaining
        {
            get { return _charactersRemaining; }
            set { SetProperty(ref _charactersRemaining, value); }
        }

        bool _allowSave;
        public bool AllowSave
        {
            get { return _allowSave; }
            set { SetProperty(ref _allowSave, value); }
        }

        int _initialLength;
        string _charactersRemainingText => GetText("CharactersRemaining");
        int _remainingCharacters;
        protected override string CaptureId
        {
            get { return string.Empty; }
        }

        public MemoViewModel() : base(null, false)
        {
        }

        public override void Prepare(string parameter)
        {
            if (!string.IsNullOrEmpty(parameter))
            {
                Memo = parameter;
                // For example, an incoming "abc" leaves 47 characters.
                _remainingCharacters = MAX_CHARACTERS - Memo.Length;
            }
            else
            {
                Memo = string.Empty;
                _remainingCharacters = MAX_CHARACTERS;
            }
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            // Shows, for example, "47" followed by the localized label.
            CharactersRemaining = $"{_remainingCharacters} {_charactersRemainingText}";
            AllowSave = Memo.Length > 0;
            // A nonzero starting length lets the user save even after clearing an existing memo.
            _initialLength = Memo.Length;
        }

        private IMvxCommand _charactersRemainingCommand;
        public IMvxCommand CharactersRemainingCommand =>
            _charactersRemainingCommand ?? (_charactersRemainingCommand = new MvxCommand(() =>
            {
                CharactersRemaining = $"{MAX_CHARACTERS - Memo.Length} {_charactersRemainingText}";
                // Saving is allowed for a memo of 1 to 50 characters, or whenever the screen
                // opened with a memo, so an existing memo can be cleared.
                AllowSave = ((Memo.Length > 0) && (Memo.Length <= 50)) || (_initialLength > 0);
            }));

        private IMvxAsyncCommand _saveCommand;
        public IMvxAsyncCommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new MvxAsyncCommand(async () =>
            {
                // A blank or whitespace-only memo returns null instead of the text.
                if (string.IsNullOrWhiteSpace(Memo))
                {
                    await NavigationService.Close(null);
                }
                else
                {
                    await NavigationService.Close(Memo);
                }
            }));
    }
}
