/*
 * Runs a bottom-sheet number pad through one or more input steps, each described by an
 * IModalOption, and closes with one result per step. Prepare installs the first option;
 * SelectNumberCommand and RemoveNumberCommand edit Value, whose setter caps the length, updates
 * the masked text and re-validates. ContinueCommand records the value and advances. On the last
 * step it runs that option's Validator over all results, either restarting from step one or
 * closing with the list. BackCommand closes with null.
 */
using System;
using System.Collections.Generic;
using ValvaLor.Core.Helpers;
using ValvaLor.Core.Interfaces.Services;
using ValvaLor.Core.Models;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace ValvaLor.Core.ViewModels.Modals
{
	/// <summary>
	/// ViewModel for a view modal (animated pop in from bottom), that takes the user through options such as
	/// entering their password, pin or PIN confirmation.
	/// 
	/// Accepts a single option or a list of IModalOption's to sequentially request user input
	/// 
	/// </summary>
	public class NumberEntryViewModel : BaseViewModel<IList<IModalOption>, IList<IModalResult>>
	{
		/// <summary>
		/// Holds one entry per completed step, in step order. It is cleared when final validation
		/// fails.
		/// </summary>
		private readonly IList<IModalResult> _results = new List<IModalResult>();

		// Private Members
		private IModalOption _currentOption;
		private string _description = string.Empty;
		private string _heading = string.Empty;
		private string _maskedValue = string.Empty;
		private IList<IModalOption> _options;
		private int _currentIndex;
		private string _value = string.Empty;

		// Public Properties
		protected override string CaptureId => string.Empty;
		public string Description { get => _description; set => SetProperty(ref _description, value); }
		public string Heading { get => _heading; set => SetProperty(ref _heading, value); }
		public string MaskedValue
		{
			get => _maskedValue;

			set
			{
				// Hidden options show one dot per character, so "123" is displayed as "●●●".
				if (_currentOption.IsHidden && !string.IsNullOrEmpty(value)) value = "".PadLeft(value.Length, '●');
				SetProperty(ref _maskedValue, value);
			}
		}
		public string Value
		{
			get => _value;
			set
			{
				value = value ?? "";
				// Input longer than DigitCount is not stored. Re-raising the change notification
				// lets the bound view fall back to the previous value.
				if ((value.Length > _currentOption.DigitCount)) RaisePropertyChanged(() => Value);
				else
				{
					SetProperty(ref _value, value);
					MaskedValue = value;
				}

				Validate();
			}
		}

		bool _isValid = false;
		public bool IsValid { get => _isValid; set => SetProperty(ref _isValid, value); }

		bool _isMultiStep = false;

		public bool IsMultiStep { get => _isMultiStep; set => SetProperty(ref _isMultiStep, value); }

		string _multiStep;
		public string MultiStep { get => _multiStep; set => SetProperty(ref _multiStep, value); }

		string _continueButtonText;
		public string ContinueButtonText { get => _continueButtonText; set => SetProperty(ref _continueButtonText, value); }

		bool _activateError;
		public bool ActivateError { get => _activateError; set => SetProperty(ref _activateError, value); }

		private void Validate()
		{
			// IsValid is recomputed only when Value is non-empty, and is true when the length
			// equals DigitCount exactly. The notification is raised either way.
			if (_currentOption != null && !string.IsNullOrEmpty(Value)) IsValid = _currentOption.DigitCount == Value.Length;
			RaisePropertyChanged(() => IsValid);
		}


		/// <summary>
		/// Remove a Number from the Current Value
		/// </summary>
		IMvxCommand _removeNumberCommand;
		public IMvxCommand RemoveNumberCommand => _removeNumberCommand ?? (_removeNumberCommand = new MvxCommand(() =>
		{
			// This drops the last character. The Value setter then updates the mask and validity.
			if (!string.IsNullOrEmpty(Value)) Value = Value.Substring(0, Value.Length - 1);
		}));

		/// <summary>
		/// Add a Number to the Current Value
		/// </summary>
		IMvxCommand<string> _selectNumberCommand;
		public IMvxCommand<string> SelectNumberCommand => _selectNumberCommand ?? (_selectNumberCommand = new MvxCommand<string>(number =>
		{
			// Over-length input is rejected by the Value setter, not here.
			Value = Value = Value + number;
		}));

		IMvxAsyncCommand _backCommand;
		public override IMvxAsyncCommand BackCommand => _backCommand ?? (_backCommand = new MvxAsyncCommand(async () =>
		{
			// A null result tells the caller the flow was cancelled.
			await NavigationService.Close(null);
		}));

		/// <summary>
		/// Move the View onto the Next Option or Return with an Array of Values if the End has been Reached
		/// </summary>
		IMvxAsyncCommand _continueCommand;
		public IMvxAsyncCommand ContinueCommand => _continueCommand ?? (_continueCommand = new MvxAsyncCommand(async () =>
		{
			if (!IsValid) return;

			// Records the current Value before any branch, so the Validator sees every step's
			// entry, including the last.
			RecordOption();

			if (_options.Count - 1 > _currentIndex)
			{
				// Move onto next option
				_currentIndex += 1;
				// Cleared explicitly because SetCurrentOption empties Value, and Validate leaves
				// IsValid unchanged for an empty Value.
				IsValid = false;
				SetCurrentOption(_options[_currentIndex]);
				SetMultiText(_currentIndex);
				return;
			}

			// Only the last step's Validator runs, and it receives all recorded results. A missing
			// Validator counts as a pass.
			if (_options[_currentIndex]?.Validator != null && _options[_currentIndex]?.Validator.Invoke(_results) != true)
			{
				// Error - move back to the first step
				_options[_currentIndex]?.ValidationErrorHandler();
				// Restarting means clearing the results too, so the next pass records a fresh
				// entry for each step.
				_currentIndex = 0;
				_results.Clear();
				IsValid = false;
				SetCurrentOption(_options[_currentIndex]);
				SetMultiText(_currentIndex);
				return;
			}

			await NavigationService.Close(_results);
		}));

		public override void ViewAppeared()
		{
			base.ViewAppeared();
			// Re-announces IsValid so the view's continue state matches the model when it first
			// shows.
			RaisePropertyChanged(() => IsValid);
		}

		public override void Prepare(IList<IModalOption> parameter)
		{
			if (parameter == null || parameter.Count == 0) throw new Exception("You must provide at least one IModalOption");

			// Sets _currentOption before anything reads it, because SetCurrentOption assigns Value
			// and that setter uses DigitCount.
			SetCurrentOption(parameter[0]);
			_currentIndex = 0;
			_options = parameter;

			// The step indicator is shown only for two or more options.
			if (parameter.Count > 1)
			{
				IsMultiStep = true;
				SetMultiText(_currentIndex);
			}
		}

		void SetMultiText(int index)
		{

			char current = '○';
			char done = '●';

			string result = string.Empty;
			// Fills index + 1 dots, then pads with hollow ones to the option count; three options
			// at index 1 give "●●○".
			for (int i = 0; i <= index; i++) result += done.ToString();
			result = result.PadRight(_options.Count, current);

			MultiStep = result;
		}

		private void RecordOption()
		{
			var result = new ModalResult { Value = Value };
			_results.Add(result);
		}

		private void SetCurrentOption(IModalOption option)
		{
			_currentOption = option;
			Title = _currentOption.Title;
			ContinueButtonText = _currentOption.ButtonText;
			Heading = _currentOption.Heading;
			Description = _currentOption.Description;
			Value = string.Empty;

			ActivateError = _currentOption.ActivateError;
			ErrorMessage = _currentOption.ErrorMessage;

			if(!string.IsNullOrEmpty(ErrorMessage))
			{
				// Logs only when the option carries a non-empty ErrorMessage, under a fixed event
				// key.
				LogCommand(
					"moveMoney.setAmount.error",
					ErrorMessage,
					FunctionalLoggingEventType.failed);
			}

		}
	}
}
