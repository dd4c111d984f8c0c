/*
 * Animates the removal of the last cents digit and of the last three labels in _labelList, then
 * restores each label's visual state and reports completion through CompletedProcessingKey(true).
 * Both animations read the shared _index and _labelList. AnimateRemoveDecimal also slides
 * amountStackLayout from _prevOffset to a newly computed center offset, and it lowers _index by
 * three only once its animation has finished. The helpers measure text with SkiaSharp using
 * AmountTypeface, binary-search a font size that fits a target width, and forward
 * bindable-property changes to instance methods.
 */
using SkiaSharp;
using System;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace ValvaLor.Core.Controls
{
    public partial class AmountView : ContentView
    {
        #region Animations
        /// <summary>
        /// Resets the last cents digit to zero with an animation.
        /// </summary>
        private void AnimateRemoveCents()
        {
            // The placeholder is preset as a gray "0" at _fadeOutScale, so it grows in from that
            // scale while the real digit fades out.
            placeHolderFloat.Text = "0";
            placeHolderFloat.TextColor = _textColorGray;
            placeHolderFloat.BackgroundColor = Color.Transparent;
            placeHolderFloat.Scale = _fadeOutScale;

            //If there are no cents, a decimal is in the second to last position.
            var centsIndex = _cents.Length == 0 ? _index - 1 : _index;
            // With no cents the placeholder sits two label widths left instead of one; for a label
            // 20 wide, TranslationX becomes -40 rather than -20.
            int widthCorrection = _cents.Length == 0 ? 2 : 1;

            var animate = new Animation();

            animate.Add(0, 1, new Animation(
                v => _labelList[centsIndex].Opacity = v, 1, 0)); //Fade out
            animate.Add(0, 1, new Animation(
                v => _labelList[centsIndex].Scale = v, 1, _fadeInScale));
            animate.Add(0, 1, new Animation(
                v => _labelList[centsIndex].TranslationY = v, 0, _labelList[centsIndex].Bounds.Height / 2));

            animate.Add(0, 1, new Animation(
                v => placeHolderFloat.Opacity = v, 0, 1)); //Fade in
            animate.Add(0, 1, new Animation(
                v => placeHolderFloat.Scale = v, _fadeOutScale, 1)); //Fade in

            // Start and end values are equal, so TranslationX is held fixed for the whole run
            // rather than animated.
            animate.Add(0, 1, new Animation(
                v => placeHolderFloat.TranslationX = v, -_labelList[centsIndex].Bounds.Width * widthCorrection, -_labelList[centsIndex].Bounds.Width *widthCorrection)); //Move left underneath
            animate.Add(0, 1, new Animation(
                v => placeHolderFloat.TranslationY = v, -_labelList[centsIndex].Bounds.Height, 0)); //Move down to baseline

            // The finished callback swaps the real label back in as a gray "0" and hides the
            // placeholder. It signals completion only after that reset.
            animate.Commit(this, nameof(AnimateRemoveCents), length: _animationLength, easing: Easing.CubicInOut, finished: (d, b) =>
            {
                _labelList[centsIndex].Opacity = 1;
                _labelList[centsIndex].Scale = 1;
                _labelList[centsIndex].TextColor = _textColorGray;
                _labelList[centsIndex].TranslationX = 0;
                _labelList[centsIndex].TranslationY = 0;
                _labelList[centsIndex].Text = "0";
                placeHolderFloat.Opacity = 0;
                placeHolderFloat.Scale = 1;
                CompletedProcessingKey(true);
            });
        }

        /// <summary>
        /// Fades, shrinks and drops the last three labels, then blanks them.
        /// </summary>
        private void AnimateRemoveDecimal()
        {
            var animate = new Animation();
            animate.Add(0, 1, new Animation(
                v => _labelList[_index].Opacity = v, 1, 0)); //Fade out last character
            animate.Add(0, 1, new Animation(
                v => _labelList[_index].Scale = v, 1, _fadeInScale));
            // The staggered windows 0–0.6, 0.2–0.8 and 0.4–1 make the three labels drop one after
            // another rather than together.
            animate.Add(0, 0.6, new Animation(
                v => _labelList[_index].TranslationY = v, 0, _labelList[_index].Bounds.Height / 2));

            animate.Add(0, 1, new Animation(
                v => _labelList[_index - 1].Opacity = v, 1, 0)); //Fade out second to last
            animate.Add(0, 1, new Animation(
                v => _labelList[_index - 1].Scale = v, 1, _fadeInScale));
            animate.Add(0.2, 0.8, new Animation(
                v => _labelList[_index - 1].TranslationY = v, 0, _labelList[_index].Bounds.Height / 2));

            animate.Add(0, 1, new Animation(
                v => _labelList[_index - 2].Opacity = v, 1, 0)); //Fade out third to last
            animate.Add(0, 1, new Animation(
                v => _labelList[_index - 2].Scale = v, 1, _fadeInScale));
            animate.Add(0.4, 1, new Animation(
                v => _labelList[_index - 2].TranslationY = v, 0, _labelList[_index].Bounds.Height / 2));

            // The target offset is computed before the animation starts and saved to _prevOffset
            // on finish, so the next offset animation starts where this one ended.
            var offset = CalculateCenterOffset(null, false, false, false);
            animate.Add(0, 1, new Animation(
                v => amountStackLayout.TranslationX = v, _prevOffset, offset)); //Animate the center offset


            animate.Commit(this, nameof(AnimateRemoveDecimal), length: _animationLength, easing: Easing.CubicInOut, finished: (d, b) =>
            {
                _prevOffset = offset;

                _labelList[_index].Opacity = 1;
                _labelList[_index].Scale = 1;
                _labelList[_index].Text = "";
                _labelList[_index].TranslationX = 0;
                _labelList[_index].TranslationY = 0;

                _labelList[_index - 1].Opacity = 1;
                _labelList[_index - 1].Scale = 1;
                _labelList[_index - 1].Text = "";
                _labelList[_index - 1].TranslationX = 0;
                _labelList[_index - 1].TranslationY = 0;

                _labelList[_index - 2].Opacity = 1;
                _labelList[_index - 2].Scale = 1;
                _labelList[_index - 2].Text = "";
                _labelList[_index - 2].TranslationX = 0;
                _labelList[_index - 2].TranslationY = 0;

                // _index is lowered only after the reset, because the reset addresses labels
                // relative to the current _index; that code needs _index to be at least 2.
                _index -= 3;
                CompletedProcessingKey(true);
            });
        }

        /// <summary>
        /// Shows a character immediately, without animation.
        /// </summary>
        private void ShowCharacter(Label label, string character, Color textColor)
        {
            // Unlike the animated paths, this sets full opacity and a white background
            // immediately.
            label.Text = character;
            label.TextColor = textColor;
            label.BackgroundColor = Color.White;
            label.Opacity = 1;
        }

        #endregion


        #region Helpers
        /// <summary>
        /// Returns the width of the measured text bounds at the given size, multiplied by
        /// FontScale.
        /// </summary>
        private float CharaterWidth(string characters, float textSize)
        {
            using (var textPaint = new SKPaint())
            {
                textPaint.TextSize = textSize;
                textPaint.Typeface = AmountTypeface;
                var bounds = new SKRect();
                textPaint.MeasureText(characters, ref bounds);
                return bounds.Width * FontScale;
            }
        }

        /// <summary>
        /// For example, with max 100 and min 10, mid is 55. If that width is too wide, the search
        /// continues on (55, 10), otherwise on (100, 55). When the bounds differ by one or less it
        /// returns min, and it returns mid at once on an exact width match.
        /// </summary>
        private int FontSizeSearch(int max, int min, int maxWidth)
        {
            // Binary search to find the correct font size.
            if (Math.Abs(max - min) <= 1) return min;
            var mid = (max + min) / 2;
            // The width is truncated to an int, so the exact-match test compares whole units.
            var width = (int)CharaterWidth(_maxCharacterWidth, mid);

            if (width == maxWidth) return mid;
            if (width > maxWidth) return FontSizeSearch(mid, min, maxWidth);
            return FontSizeSearch(max, mid, maxWidth);
        }

        /// <summary>
        /// The property-changed callbacks cast bindable to AmountView and newValue to the expected
        /// type; a value of another type makes the cast throw.
        /// </summary>
        private static void NextCharacterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (AmountView)bindable;
            control.UpdateAmount((AmountKeystroke)newValue);
        }

        private static void InitialAmountPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (AmountView)bindable;
            control.InitialAmountChanged((string)newValue);
        }

        private static void AmountTypefacePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (AmountView)bindable;
            control.AmountTypeface = (SKTypeface)newValue;
        }
        #endregion
    }
}
