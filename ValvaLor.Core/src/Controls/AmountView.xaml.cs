/*
 * Shows a dollar amount typed one key at a time across a row of ten labels, keeps the bindable
 * Amount decimal in step with it, and animates each change. Keystrokes enter through
 * UpdateAmount(AmountKeystroke); while one is being handled, later ones wait in
 * _inputCharacterQueue, and the shake and first-dollar animations end in CompletedProcessingKey,
 * which leads to ProcessNextKey taking the next queued key. The top of _amountStack picks the
 * handler for each key: accepted keys push a state and backspace pops one, so the stack mirrors
 * what was typed. _dollars and _cents hold the typed text, which is parsed into Amount after each
 * accepted key, and _index marks the last label in use for the centring math.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkiaSharp;
using Application = Xamarin.Forms.Application;
using Color = Xamarin.Forms.Color;
using Rectangle = Xamarin.Forms.Rectangle;
using VisualElement = Xamarin.Forms.VisualElement;

namespace ValvaLor.Core.Controls
{
	public partial class AmountView : ContentView
	{
		#region Enum
		/// <summary>
		/// Entry modes kept on _amountStack: nothing typed yet, typing dollars, just after the
		/// decimal point, and typing cents.
		/// </summary>
		private enum AmountState
		{
			AmountStateZero,
			AmountDollar,
			AmountDecimal,
			AmountCents
		}
		#endregion
		#region Data Member

		/// <summary>
		/// True from the moment a key starts being handled until ProcessNextKey finds the queue
		/// empty; it is read and written under _processingLock so that keys arriving meanwhile are
		/// queued instead of run in parallel.
		/// </summary>
		private bool _isProcessingCharacter;
		private readonly Color _textColorGray = (Color)Application.Current.Resources["Grey"];
		/// <summary>
		/// "0" is left out so that a leading zero is rejected while the display shows "$0"; "." is
		/// accepted to start an amount below one dollar.
		/// </summary>
		private readonly string _amountStateZeroCharacters = ".123456789";
		private readonly string _allDigitCharacters = "0123456789";
		/// <summary>
		/// In a regular C# string this is two characters, a backslash followed by "b", not the
		/// backspace control character, so callers must send that exact two-character key.
		/// </summary>
		private readonly string _backspaceCharacter = "\\b";
		private readonly string _decimalCharacter = ".";
		private readonly uint _animationLength = 250;
		private readonly string _maxCharacterWidth = "$88,888.88";
		private readonly float _sizeAdjustiment = 0.85f;
		private readonly double _fadeInScale = 0.75;
		private readonly double _fadeOutScale = 1.25;

		#endregion
		#region Properties

		private bool _hasInitialValue = false;
		/// <summary>
		/// Starts with AmountStateZero, pushed by the constructor's InitialAmountChanged("0"); each
		/// accepted digit or "." pushes one entry and each backspace pops one, e.g. typing "12.5"
		/// leaves [Zero, Dollar, Dollar, Decimal, Cents].
		/// </summary>
		private List<AmountState> _amountStack = new List<AmountState>();
		private int _maxDollarCount = 5;
		private string _dollars = "";
		private string _cents = "";
		/// <summary>
		/// First-in, first-out: ProcessNextKey always takes element 0.
		/// </summary>
		private List<AmountKeystroke> _inputCharacterQueue = new List<AmountKeystroke>();
		private object _processingLock = new object();
		private int _prevOffset = 0;
		private List<Label> _labelList = new List<Label>();
		/// <summary>
		/// Index into _labelList of the last label in use; -1 means none, and after the constructor
		/// it is 1 (label 0 "$", label 1 "0").
		/// </summary>
		private int _index = -1;
		#region Bindable Properties
		public string NextCharacter
		{
			get => (string)GetValue(NextCharacterProperty);
			set => SetValue(NextCharacterProperty, value);
		}

		public decimal Amount
		{
			get => (decimal)GetValue(AmountProperty);
			set => SetValue(AmountProperty, value);
		}

		public string InitialAmount
		{
			private get => (string)GetValue(InitialAmountProperty);
			set => SetValue(InitialAmountProperty, value);
		}

		public SKTypeface AmountTypeface
		{
			private get => (SKTypeface)GetValue(AmountTypefaceProperty);
			set => SetValue(AmountTypefaceProperty, value);
		}

		public float FontScale
		{
			private get => (float)GetValue(FontScaleProperty);
			set => SetValue(FontScaleProperty, value);
		}

		#endregion
		#endregion
		#region Constructor
		/// <summary>
		/// Clears every label and hides both commas, then adds the ten placeholders to _labelList
		/// in order, so a list index matches the label's position on screen before "$0" is written
		/// into the first two.
		/// </summary>
		public AmountView()
        {
            InitializeComponent();

            placeHolder1.Text = "";
            placeHolder2.Text = "";
            placeHolder3.Text = "";
            placeHolder4.Text = "";
            placeHolder5.Text = "";
            placeHolder6.Text = "";
            placeHolder7.Text = "";
            placeHolder8.Text = "";
            placeHolder9.Text = "";
            placeHolder10.Text = "";

            placeHolderCommaLabel.Text = "";
            commaFloat.Opacity = 0.00;

            placeHolderCommaLabel2.Text = "";
            commaFloat2.Opacity = 0.00;

            placeHolderFloat.Text = "";

            commaFloatInOut.Text = "";
            commaFloatInOut.BackgroundColor = Color.Transparent;

            _labelList.Add(placeHolder1);
            _labelList.Add(placeHolder2);
            _labelList.Add(placeHolder3);
            _labelList.Add(placeHolder4);
            _labelList.Add(placeHolder5);
            _labelList.Add(placeHolder6);
            _labelList.Add(placeHolder7);
            _labelList.Add(placeHolder8);
            _labelList.Add(placeHolder9);
            _labelList.Add(placeHolder10);

            InitialAmountChanged("0");
        }
        #endregion

        /// <summary>
        /// The shake's completion recentres the amount and then runs ProcessNextKey, which clears
        /// _isProcessingCharacter when nothing is queued.
        /// </summary>
        protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
			InvalidCharacterAnimation();
		}
		#region Methods

		#region Setters & Getters
		// method to handle changes in initial amount
		public void InitialAmountChanged(string value)
		{
			// A null value is ignored; repeated "0" values after the first are skipped by the
			// guard below, so the "$0" setup happens once.
			if (value != null)
			{
				// Monitor locks are re-entrant, so UpdateAmount can take _processingLock again on
				// this same thread.
				lock (_processingLock)
				{
					// set initial amount to a state of 0
					if (!_hasInitialValue || value != "0")
					{
						if (value == "0")
						{
							SetInitialFontSize();

							_index++;
							_labelList[_index].Text = "$";
							_labelList[_index].TextColor = Color.Black;
							_labelList[_index].BackgroundColor = Color.White;

							placeHolder1.BackgroundColor = Color.White;
							_index++;
							_labelList[_index].Text = "0";
							_labelList[_index].TextColor = Color.Black;
							_labelList[_index].BackgroundColor = Color.White;

							_amountStack.Add(AmountState.AmountStateZero);
							Amount = 0M;
							// center the amount using the current text, if any
							CenterAmountWithOutAnimation(false);

							_hasInitialValue = true;
						}

						// parse the Amount property and call process key for each character
						if (value != null && value.Count() > 0 && value != "0")
						{
							// A single character is processed directly; longer values are split
							// into one non-animated keystroke per character, all queued, and the
							// first is handed to UpdateAmount, with the rest drained by
							// ProcessNextKey as each finishes.
							if (value.Count() == 1)
							{
								UpdateAmount(new AmountKeystroke
								{
									Key = value,
									Animate = false
								});
							}
							else
							{
								var len = value.Length;
								for (var i = 0; i < len; i++)
								{
									_inputCharacterQueue.Add(new AmountKeystroke
									{
										Key = value.Substring(i, 1),
										Animate = false
									});
								}

								var charObj = _inputCharacterQueue.ElementAt(0);
								_inputCharacterQueue.RemoveAt(0);
								UpdateAmount(charObj);
							}
						}
					}
				}
			}
		}

		private void SetInitialFontSize()
		{
			// Converts the display's pixel width to device-independent units, e.g. 1080 px at
			// density 3 gives 360.
			var width = DeviceDisplay.MainDisplayInfo.Width / DeviceDisplay.MainDisplayInfo.Density;
			// calculate font-size once
			if (_fontSize == 0f)
				_fontSize = FontSizeSearch(100, 1, (int)(width * _sizeAdjustiment));

			// set initial label font size
			placeHolder1.FontSize = _fontSize;
			placeHolder2.FontSize = _fontSize;
			placeHolder3.FontSize = _fontSize;
			placeHolder4.FontSize = _fontSize;
			placeHolder5.FontSize = _fontSize;
			placeHolder6.FontSize = _fontSize;
			placeHolder7.FontSize = _fontSize;
			placeHolder8.FontSize = _fontSize;
			placeHolder9.FontSize = _fontSize;
			placeHolder10.FontSize = _fontSize;

			placeHolderCommaLabel.FontSize = _fontSize;
			placeHolderCommaLabel2.FontSize = _fontSize;
			commaFloat.FontSize = _fontSize;
			commaFloat2.FontSize = _fontSize;
			placeHolderFloat.FontSize = _fontSize;
			commaFloatInOut.FontSize = _fontSize;
			// The comma containers are taken out of the layout.
			amountStackLayout.Children.Remove(placeHolderComma);
			amountStackLayout.Children.Remove(placeHolderComma2);
		}

		#endregion

		#region Data Entry & Animation

		// method to synchronize update amount
		private void UpdateAmount(AmountKeystroke amountKeystroke)
		{
			lock (_processingLock)
			{
				if (amountKeystroke != null && amountKeystroke.Key != null &&
				    amountKeystroke.Key.Length > 0)
				{
					// Another key is still running or animating, so this one waits its turn;
					// ProcessNextKey will pick it up.
					if (_isProcessingCharacter)
					{
						_inputCharacterQueue.Add(amountKeystroke);
						return;
					}
					_isProcessingCharacter = true;
				}
				else
				{
					return;
				}
			}

			// Runs outside the lock so that animation callbacks and nested calls are not made
			// while holding it.
			ProcessKey(amountKeystroke.Key, amountKeystroke.Animate);
		}

		private void ProcessKey(string key, bool animate)
		{
			// The stack is never empty here because the constructor pushes AmountStateZero before
			// any key can arrive.
			var state = _amountStack[_amountStack.Count - 1];
			switch (state)
			{
				case AmountState.AmountStateZero:
					ProcessAmountStateZero(key, animate);
					break;

				case AmountState.AmountDollar:
					ProcessAmountDollar(key, animate);
					break;

				case AmountState.AmountDecimal:
					ProcessAmountDecimal(key, animate);
					break;

				case AmountState.AmountCents:
					ProcessAmountCents(key, animate);
					break;
			}
		}

		// method that updates the Amount property in corresponding ViewModel
		private void UpdateAmount(string value)
		{
			decimal amount;
			// Only a decimal point is allowed, no sign or grouping; if parsing fails Amount keeps
			// its old value, e.g. pressing "." first gives an empty _dollars, which fails, so
			// Amount stays 0.
			if (decimal.TryParse(value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture,
				out amount))
				Amount = amount;
		}

		private void ProcessAmountStateZero(string key, bool animate)
		{
			// The check uses string IndexOf, so the key is accepted when it occurs anywhere in the
			// allowed set.
			if (_amountStateZeroCharacters.IndexOf(key) > -1)
			{
				if (key.Equals(_decimalCharacter))
				{
					_amountStack.Add(AmountState.AmountDecimal);
					UpdateAmount(_dollars);
					AnimateDecimalGroup(animate);
				}
				else
				{
					_amountStack.Add(AmountState.AmountDollar);
					// Replaces rather than appends, because the "0" on screen is only a
					// placeholder and not part of _dollars.
					_dollars = key;
					UpdateAmount(_dollars);
					AnnimateAddFirstDollar(key, animate);
				}
			}
			else
			{
				InvalidCharacterAnimation();
			}
		}

		private void ProcessAmountDollar(string key, bool animate)
		{
			if (_allDigitCharacters.IndexOf(key) > -1) // nextCharacter is a digit
			{
				// At most five dollar digits: with "12345" typed, another digit only shakes.
				if (_dollars.Count() < _maxDollarCount)
				{
					_amountStack.Add(AmountState.AmountDollar);
					_dollars += key;
					UpdateAmount(_dollars);
					AnimateAddDollars(key, _dollars.Count(), animate);
				}
				else
				{
					InvalidCharacterAnimation();
					return;
				}
			}
			else if (key.Equals(_decimalCharacter)) // nextCharacter is "."
			{
				_amountStack.Add(AmountState.AmountDecimal);
				UpdateAmount(_dollars);
				AnimateDecimalGroup(animate);
			}
			else if (key.Equals(_backspaceCharacter)) // nextCharacter is backspace
			{
				// Each dollar digit pushed one AmountDollar, so popping one per removed digit
				// keeps the stack in step; removing the last digit leaves AmountStateZero on top,
				// empties _dollars and sets Amount back to 0.
				if (_dollars.Count() > 1)
				{
					_amountStack.RemoveAt(_amountStack.Count - 1);
					_dollars = _dollars.Substring(0, _dollars.Count() - 1);
					UpdateAmount(_dollars);
					AnimateRemoveDollar(_dollars.Count());
				}
				else
				{
					_amountStack.RemoveAt(_amountStack.Count - 1);
					_dollars = _dollars.Substring(0, _dollars.Count() - 1);
					UpdateAmount("0");
					AnimateDollarsToZero();
				}
			}
			else
			{
				InvalidCharacterAnimation();
			}
		}

		private void ProcessAmountDecimal(string key, bool animate)
		{
			// The first digit after the point enters the cents state; "." again or any other key
			// shakes.
			if (_allDigitCharacters.IndexOf(key) > -1)
			{
				_amountStack.Add(AmountState.AmountCents);
				_cents += key;
				UpdateAmount($"{_dollars}.{_cents}");
				AnimateUpdateCents(key, animate);
			}
			else if (key.Equals(_backspaceCharacter))
			{
				// Pops the AmountDecimal entry so dollar entry resumes; _cents is already empty
				// here.
				_amountStack.RemoveAt(_amountStack.Count - 1);
				_cents = "";
				UpdateAmount(_dollars);
				AnimateRemoveDecimal();
			}
			else
			{
				InvalidCharacterAnimation();
			}
		}

		private void ProcessAmountCents(string key, bool animate)
		{
			// Caps cents at two digits, e.g. "12.34" followed by "5" falls through to the shake.
			if (_allDigitCharacters.IndexOf(key) > -1 && _cents.Count() < 2)
			{
				_amountStack.Add(AmountState.AmountCents);
				_cents += key;
				UpdateAmount($"{_dollars}.{_cents}");
				AnimateUpdateCents(key, animate);
			}
			else if (key.Equals(_backspaceCharacter))
			{
				_amountStack.RemoveAt(_amountStack.Count - 1);
				// Removing the only cent digit leaves AmountDecimal on top and parses "12." as 12.
				_cents = _cents.Substring(0, _cents.Count() - 1);
				UpdateAmount($"{_dollars}.{_cents}");
				AnimateRemoveCents();
			}
			else
			{
				InvalidCharacterAnimation();
			}
		}
		#endregion

		#region IndexCenter calculation Methods

		/// <summary>
		/// Sums label widths from 0 to _index, using the measured Width once laid out and a
		/// CharaterWidth estimate before that, then returns half the space left over, e.g. a
		/// 300-wide layout with 120 of text gives 90. deleting leaves out the last label,
		/// includeCents=false the last three, and additionalCharacters adds the width of text not
		/// yet placed.
		/// </summary>
		private int CalculateCenterOffset(string additionalCharacters = null, bool includeCents = true, bool excludeComma = false, bool deleting = false)
		{
			var charactersWidth = 0.0;

			var total = _index;
			if (deleting)
				total -= 1;

			if(!includeCents)
				total -= 3;

			for (var i = 0; i <= total; i++)
			{
				if(_labelList[i].Width > 0)
					charactersWidth += _labelList[i].Width;
				else
					charactersWidth += CharaterWidth(_labelList[i].Text, _fontSize);
			}

			// Whichever comma container is wider is added when either comma label has text, unless
			// excludeComma is set.
			if (excludeComma == false && (placeHolderCommaLabel.Text?.Count() > 0 || placeHolderCommaLabel2.Text?.Count() > 0 ))
			{
				var w = Math.Max(placeHolderComma.Width, placeHolderComma2.Width);
				charactersWidth += w;
			}

			if (additionalCharacters != null)
				charactersWidth += CharaterWidth(additionalCharacters, _fontSize);

			var offsetX = (int) ((amountStackLayout.Width - charactersWidth) / 2);
			return offsetX;
		}

		private void CenterAmountWithOutAnimation(bool processNextKey = true)
		{
			var charactersWidth = 0.0;
			for (var i = 0; i <= _index; i++)
			{
				if(_labelList[i].Width > 0)
					charactersWidth += _labelList[i].Width;
				else
					charactersWidth += CharaterWidth(_labelList[i].Text, _fontSize);
			}

			if (placeHolderCommaLabel.Text?.Count() > 0)
				charactersWidth += placeHolderComma.Width;

			// Same centring as CalculateCenterOffset, but only the first comma is counted; the
			// offset is saved in _prevOffset.
			var offsetX = (int) ((amountStackLayout.Width - charactersWidth) / 2);
			amountStackLayout.TranslationX = offsetX;
			_prevOffset = offsetX;

			if (processNextKey)
				ProcessNextKey();
		}

		#endregion

		#region Animation

		/// <summary>
		/// A non-animated key has no animation to move the row, so it is recentred here before
		/// continuing; an animated key goes straight to the next one.
		/// </summary>
		private void CompletedProcessingKey(bool animate)
		{
			if (animate == false)
				CenterAmountWithOutAnimation();
			else
				ProcessNextKey();
		}

		private void ProcessNextKey()
		{
			AmountKeystroke keystroke = null;
			lock (_processingLock)
			{
				// When the queue is empty the flag is cleared, so the next UpdateAmount call runs
				// directly instead of queuing.
				if (_inputCharacterQueue.Count() > 0)
				{
					keystroke = _inputCharacterQueue.ElementAt(0);
					_inputCharacterQueue.RemoveAt(0);
				}
				else
				{
					_isProcessingCharacter = false;
				}
			}

			// A dequeued key goes straight to ProcessKey, skipping UpdateAmount, because
			// _isProcessingCharacter is still true and would queue it again.
			if (keystroke != null)
				ProcessKey(keystroke.Key, keystroke.Animate);
		}

		private void InvalidCharacterAnimation()
		{
			var currentX = amountStackLayout.TranslationX;

			Animation animation = new Animation();
			// Offsets from the current position move +15, -10, +10, then -5 to +5, and back to 0
			// over 100 ms at 16 ms per frame.
			animation.Add(0, 0.2, new Animation(v => this.amountStackLayout.TranslationX = v, currentX, currentX + 15, null));
			animation.Add(0.2, 0.4, new Animation(v => this.amountStackLayout.TranslationX = v, currentX + 15, currentX - 10, null));
			animation.Add(0.4, 0.6, new Animation(v => this.amountStackLayout.TranslationX = v, currentX - 10, currentX + 10, null));
			animation.Add(0.6, 0.8, new Animation(v => this.amountStackLayout.TranslationX = v, currentX - 5, currentX + 5, null));
			animation.Add(0.8, 1, new Animation(v => this.amountStackLayout.TranslationX = v, currentX + 5, currentX, null));
			// Completion is reported as non-animated so the row is recentred before the next key.
			animation.Commit(this, "InvalidCharacterAnimation", 16, 100, Easing.Linear, (d, b) =>
			{
				CompletedProcessingKey(false);
			});
		}

		private void AnnimateAddFirstDollar(string nextCharacter, bool animate)
		{
			// Label 1 already shows "0", so the first dollar digit overwrites it rather than using
			// a new label, and _index does not change.
			_labelList[1].Text = nextCharacter;
			if (animate)
			{
				// set next character in place holder
				placeHolderFloat.Text = nextCharacter;
				placeHolderFloat.TextColor = Color.Black;
				placeHolderFloat.BackgroundColor = Color.Transparent;
				placeHolderFloat.Scale = _fadeInScale;
				placeHolderFloat.TranslationX = -_labelList[1].Bounds.Width;
				placeHolderFloat.TranslationY = _labelList[1].Bounds.Height;

				// create new animation object
				Animation animation = new Animation();

				// make dollar rolls up 
				animation.Add(0, 1, new Animation(v => _labelList[0].TranslationY = v, 1.0f, 0.0f, null));
				animation.Add(0, 1, new Animation(v => _labelList[0].TranslationY = v, 0.0f, -_labelList[1].Bounds.Height / 2.0f, null));

				// make dollar scale and fade at the same time
				animation.Add(0, 1, new Animation(v => _labelList[0].Scale = v, 1.0, _fadeOutScale, null));
				animation.Add(0, 1, new Animation(v => _labelList[0].Opacity = v, 0.0, 1, null));

				// make zero scales from 0.75 to 1
				animation.Add(0, 1, new Animation(v => _labelList[1].Scale = v, _fadeInScale, 1.0, null));

				// move zero from -zero-width(simulating out of bound) to default position
				animation.Add(0, 1, new Animation(v => _labelList[1].TranslationX = v, -_labelList[1].Bounds.Width, -_labelList[1].Bounds.Width, null));
				animation.Add(0, 1, new Animation(v => _labelList[1].TranslationY = v, _labelList[1].Bounds.Height, 0, null));

				// commit all the animation 
				animation.Commit(this, "AnnimateAddFirstDollar", 16, _animationLength, Easing.CubicInOut, (d, b) =>
				{
					// reset placeholder
					placeHolderFloat.Text = null;
					placeHolderFloat.TranslationY = 0;
					placeHolderFloat.BackgroundColor = Color.White;

					// reset dollar
					_labelList[0].TranslationY = 0;
					_labelList[0].Scale = 1;
					_labelList[0].Opacity = 1;

					// reset zero
					_labelList[1].TranslationX = 0;
					_labelList[1].TranslationY = 0;
					_labelList[1].Scale = 1;
					_labelList[1].Opacity = 1;
					// animate is true here, so this continues straight to the next queued key
					// without recentring.
					CompletedProcessingKey(animate);
				});
			}
			else
			{
				CompletedProcessingKey(animate);
			}
		}
        #endregion

        #endregion
    }
}
