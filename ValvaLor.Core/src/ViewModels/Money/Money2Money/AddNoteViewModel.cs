/*
 * Edits a note of at most MaxCharacters characters, keeps a live character count and a validity
 * flag, and returns the note to the caller when ContinueCommand closes the view model. Prepare
 * assigns through the Note setter, so an incoming note is truncated, counted and validated like
 * typed input.
 */
using ValvaLor.Core.Helpers;
using MvvmCross.Commands;

namespace ValvaLor.Core.ViewModels.Money.Money2Money
{
    public class AddNoteViewModel : BaseViewModel<string, string>
    {
        public const int MaxCharacters = 140;

        protected override string CaptureId
        {
            get { return string.Empty; }
        }

		private IMvxCommand _validateCommand;
		public IMvxCommand ValidateCommand =>
            _validateCommand ?? (_validateCommand = new MvxCommand(() => Validate()));

		private IMvxAsyncCommand _continueCommand;
		public IMvxAsyncCommand ContinueCommand =>
			_continueCommand ?? (_continueCommand = new MvxAsyncCommand(async () =>
            {
                await this.NavigationService.Close(Note);
            }));

 		public AddNoteViewModel() : base(null, false)
        {
        }

        /// <summary>
        /// Raised again on every Note change; for example, a 12-character note formats the
        /// localized label with 12 and 140.
        /// </summary>
        public string CharacterLimitMessage => string.Format(GetText("CharacterLimitLabel"), Note.Length, MaxCharacters);

        private string _note = "";
        public string Note
        {
            get => _note;
			set
			{
				string newValue = value ?? string.Empty;
				// Null becomes empty, and longer input keeps only its first 140 characters, so a
				// 150-character paste is stored as 140.
				if (newValue.Length > MaxCharacters) newValue = value.Substring(0, MaxCharacters);

				SetProperty(ref _note, newValue);
				RaisePropertyChanged(nameof(CharacterLimitMessage));
				Validate();
			}
		}

		private bool _isValid;
        public bool IsValid
        {
            get => _isValid;
            set => SetProperty(ref _isValid, value);
        }

        public override void Prepare(string previousNote)
        {
            // keep the Note object to the original value
            if (previousNote != null) Note = previousNote;
        }

		private void Validate()
        {
            // A note of only spaces is still stored but counts as invalid.
            IsValid = !string.IsNullOrWhiteSpace(Note);
        }
    }
}
