/*
 * Animates the row of amount labels as dollar digits are added or removed, the decimal point and
 * two zero cents appear, a cent digit changes, or the dollars reset to "0". Each method stages
 * shared views: the _labelList labels, the placeHolderFloat and commaFloatInOut overlays, and the
 * placeHolderComma and placeHolderComma2 slots it moves inside amountStackLayout. It then builds
 * one Xamarin.Forms Animation from timed child animations and commits it on this view. The add,
 * decimal and remove paths also slide amountStackLayout from _prevOffset to a fresh
 * CalculateCenterOffset result. Every finish handler and every non-animated branch ends by calling
 * CompletedProcessingKey, and _index tracks the last filled label across calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ValvaLor.Core.Controls
{
    public partial class AmountView : ContentView
    {
        /// <summary>
        /// Shows nextCharacter as the next dollar label, filled at once but painted white on white;
        /// when animate is true, placeHolderFloat carries the visible copy in. dollarsCount picks
        /// the comma work: 4 brings placeHolderComma in after the first two labels, 5 moves the
        /// comma to a second slot after three labels, and any other count animates only the digit
        /// and the row slide.
        /// </summary>
        void AnimateAddDollars(string nextCharacter, int dollarsCount, bool animate)
        {
            bool showComma = false;
            bool moveComma = false;
            if (dollarsCount == 4)
            {
                showComma = true;
            }
            if (dollarsCount == 5)
            {
                moveComma = true;
            }
            // Advances before writing, so _index names the new label; with animate true it must
            // not be the first label, since _index - 1 is read for the float's size.
            _index = _index + 1;
            //add new character to end of string and set it's color to white so we can't see it until it animates in
            _labelList[_index].Text = nextCharacter;
            _labelList[_index].TextColor = Color.White;
            _labelList[_index].BackgroundColor = Color.White;
            _labelList[_index].Opacity = 1;
            // Computed after the new label has its text, and used both as the row's slide target
            // and as the base X for comma positions.
            int offset = CalculateCenterOffset(null, true, false);

            //animate new character moving from center to end of string
            if (animate)
            {
                //make the character that will be animated invisible and set it's text to the same as the new character we're adding
                placeHolderFloat.Text = nextCharacter;
                placeHolderFloat.TextColor = Color.Black;
                placeHolderFloat.BackgroundColor = Color.Transparent;
                // Starts the float two previous-label widths left and half a height down; the
                // animation below ends it one width left at rest, so it slides right and up while
                // fading in.
                placeHolderFloat.TranslationX = -_labelList[_index - 1].Bounds.Width * 2;
                placeHolderFloat.TranslationY = _labelList[_index - 1].Bounds.Height / 2;
                placeHolderFloat.Opacity = 0;
                placeHolderFloat.Scale = _fadeInScale;

                if (showComma)
                {
                    // Removing and then inserting at child index 2 leaves one copy of the slot
                    // there, whether or not it was already in the row. It starts zero wide with a
                    // white label while commaFloatInOut carries the visible comma.
                    amountStackLayout.Children.Remove(placeHolderComma);
                    amountStackLayout.Children.Insert(2, placeHolderComma);
                    placeHolderComma.WidthRequest = 0;
                    placeHolderComma.Opacity = 1;
                    placeHolderCommaLabel.Text = ",";
                    placeHolderCommaLabel.TextColor = Color.White;
                    commaFloatInOut.Text = ",";
                    commaFloatInOut.TextColor = Color.Black;
                    commaFloatInOut.Opacity = 0;
                    commaFloatInOut.Scale = _fadeInScale;
                    // The float comma starts 30 units left of its resting X, which is offset plus
                    // the widths of the first two labels, matching child index 2.
                    commaFloatInOut.TranslationX = offset + _labelList[0].Width + _labelList[1].Width - 30;
                    commaFloatInOut.TranslationY = placeHolderComma.Bounds.Height / 2;
                }
                if (moveComma)
                {
                    amountStackLayout.Children.Remove(placeHolderComma2);
                    // With placeHolderComma already at child index 2, index 4 falls after three
                    // labels, matching the X target of offset plus the widths of labels 0 to 2
                    // used below.
                    amountStackLayout.Children.Insert(4, placeHolderComma2);
                    placeHolderComma2.WidthRequest = 0;
                    placeHolderComma2.Opacity = 0;
                    // Both slots are hidden while commaFloatInOut, at full opacity and scale,
                    // stands in for the comma during the move.
                    placeHolderComma.Opacity = 0;
                    placeHolderCommaLabel2.Text = ",";
                    placeHolderCommaLabel2.TextColor = Color.White;
                    commaFloatInOut.Text = ",";
                    commaFloatInOut.TextColor = Color.Black;
                    commaFloatInOut.Opacity = 1;
                    commaFloatInOut.Scale = 1;
                }

                Animation a = new Animation();
                // Child animations take fractions of the whole run: the digit finishes at 0.84
                // while the comma work runs from 0.32 to 1.0, so the comma trails the digit.
                a.Add(0, 0.84, new Animation(v => placeHolderFloat.Opacity = v, 0, 1));
                a.Add(0, 0.84, new Animation(v => placeHolderFloat.Scale = v, _fadeInScale, 1));
                a.Add(0, 0.84, new Animation(v => placeHolderFloat.TranslationX = v, -_labelList[_index - 1].Bounds.Width * 2, -_labelList[_index - 1].Bounds.Width));
                a.Add(0, 0.84, new Animation(v => placeHolderFloat.TranslationY = v, _labelList[_index - 1].Bounds.Height / 2, 0));
                if (showComma)
                {
                    a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.Opacity = v, 0, 1));
                    a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.Scale = v, _fadeInScale, 1));
                    a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.TranslationX = v, offset + _labelList[0].Width + _labelList[1].Width - 30, offset + _labelList[0].Width + _labelList[1].Width));
                    a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.TranslationY = v, placeHolderComma.Bounds.Height / 2, 0));
                    var commaWidth = commaFloat.Width;
                    // Interpolated from 0 to 1, this gives v*commaWidth. The width goes from 0 up
                    // to full as v rises.
                    a.Add(0, 1.0, new Animation(v => placeHolderComma.WidthRequest = v * commaWidth, 0, 1));
                }
                if (moveComma)
                {
                    // The start value is read from commaFloatInOut.TranslationX once, when this
                    // Animation is built, not on each frame.
                    a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.TranslationX = v, commaFloatInOut.TranslationX, offset + _labelList[0].Width + _labelList[1].Width + _labelList[2].Width));
                    var commaWidth = commaFloat2.Width;
                    // The two slots swap widths during the move (comma2 from 0 to full, comma1
                    // from full to 0), so the total row width stays roughly constant during the
                    // move.
                    a.Add(0, 1.0, new Animation(v => placeHolderComma2.WidthRequest = v * commaWidth, 0, 1));
                    a.Add(0, 1.0, new Animation(v => placeHolderComma.WidthRequest = v * commaWidth, 1, 0));
                }
                // The row slides from the last stored offset to the new one; _prevOffset changes
                // only in the finish handler, so the next animated call starts from this end
                // point.
                a.Add(0, 1.0, new Animation(v => amountStackLayout.TranslationX = v, _prevOffset, offset));

                // Runs every 16 ms for _animationLength plus 50 ms with cubic easing; the finish
                // handler hides the float and turns the real comma labels black.
                a.Commit(this, "AnimateAddDollars", 16, _animationLength + 50, Easing.CubicInOut, (d, b) =>
                {
                    placeHolderFloat.Opacity = 0;
                    _prevOffset = offset;
                    if (showComma)
                    {
                        //dollar comma
                        amountStackLayout.Children.Remove(placeHolderComma);
                        amountStackLayout.Children.Insert(2, placeHolderComma);
                        placeHolderCommaLabel.Text = ",";
                        placeHolderCommaLabel.TextColor = Color.Black;
                        commaFloatInOut.TranslationX = offset + _labelList[0].Width + _labelList[1].Width - commaFloat.Width / 2;
                    }
                    if (moveComma)
                    {
                        amountStackLayout.Children.Remove(placeHolderComma2);
                        amountStackLayout.Children.Insert(4, placeHolderComma2);
                        placeHolderCommaLabel2.Text = ",";
                        placeHolderCommaLabel2.TextColor = Color.Black;
                    }

                    CompletedProcessingKey(animate);
                });
            }
            else
            {
                // Without animation the slots are placed and turned black at once, with no row
                // slide; WidthRequest keeps whatever value the slot last held.
                if (showComma)
                {
                    //dollar comma
                    amountStackLayout.Children.Remove(placeHolderComma);
                    amountStackLayout.Children.Insert(2, placeHolderComma);
                    placeHolderCommaLabel.Text = ",";
                    placeHolderCommaLabel.TextColor = Color.Black;
                    commaFloatInOut.TranslationX = offset + _labelList[0].Width + _labelList[1].Width - (commaFloat.Width / 2);
                }
                if (moveComma)
                {
                    //dollars and cent comma
                    amountStackLayout.Children.Remove(placeHolderComma2);
                    amountStackLayout.Children.Insert(4, placeHolderComma2);
                    placeHolderCommaLabel2.Text = ",";
                    placeHolderCommaLabel2.TextColor = Color.Black;
                }
                CompletedProcessingKey(animate);
            }
        }

        /// <summary>
        /// Shows the decimal character in black and two gray zeros in the next three labels,
        /// leaving _index on the last zero.
        /// </summary>
        void AnimateDecimalGroup(bool animate)
        {
            //increment index to show the character where it was
            _index = _index + 1;
            //update the color of the character to black
            ShowCharacter(_labelList[_index], _decimalCharacter, Color.Black);

            _index = _index + 1;
            ShowCharacter(_labelList[_index], "0", _textColorGray);

            _index = _index + 1;
            ShowCharacter(_labelList[_index], "0", _textColorGray);

            // With i as the final _index, labels i - 2, i - 1 and i hold the decimal and the two
            // zeros.
            _labelList[_index - 2].Opacity = 1;
            _labelList[_index - 1].Opacity = 1;
            _labelList[_index].Opacity = 1;

            if (animate)
            {
                _labelList[_index - 2].Scale = _fadeInScale;
                _labelList[_index - 1].Scale = _fadeInScale;
                _labelList[_index].Scale = _fadeInScale;
                _labelList[_index - 2].TranslationY = _labelList[_index - 2].Bounds.Height / 2;
                _labelList[_index - 1].TranslationY = _labelList[_index - 1].Bounds.Height / 2;
                _labelList[_index].TranslationY = _labelList[_index].Bounds.Height / 2;

                // These setters read the _index field on each frame, so _index must stay put until
                // the finish handler runs. The rises are staggered: the decimal moves over 0 to
                // 0.6, the first zero over 0.2 to 0.8 and the last zero over 0.4 to 1, while all
                // three fade and grow over the whole run.
                Animation a = new Animation();
                a.Add(0, 1, new Animation(v => _labelList[_index].Opacity = v, 0, 1));
                a.Add(0, 1, new Animation(v => _labelList[_index].Scale = v, _fadeInScale, 1));
                a.Add(0.40, 1, new Animation(v => _labelList[_index].TranslationY = v, _labelList[_index].Bounds.Height / 2, 0));

                a.Add(0, 1, new Animation(v => _labelList[_index - 1].Opacity = v, 0, 1));
                a.Add(0, 1, new Animation(v => _labelList[_index - 1].Scale = v, _fadeInScale, 1));
                a.Add(0.2, 0.8, new Animation(v => _labelList[_index - 1].TranslationY = v, _labelList[_index].Bounds.Height / 2, 0));

                a.Add(0, 1, new Animation(v => _labelList[_index - 2].Opacity = v, 0, 1));
                a.Add(0, 1, new Animation(v => _labelList[_index - 2].Scale = v, _fadeInScale, 1));
                a.Add(0, 0.6, new Animation(v => _labelList[_index - 2].TranslationY = v, _labelList[_index].Bounds.Height / 2, 0));

                // Computed after the three labels are filled; the last argument is true while
                // fewer than four dollar digits exist.
                int offset = CalculateCenterOffset(null, true, _dollars.Count() < 4);
                a.Add(0, 1, new Animation(v => amountStackLayout.TranslationX = v, _prevOffset, offset));

                a.Commit(this, "AnimateDecimalGroup", 16, _animationLength, Easing.CubicInOut, (d, b) =>
                {
                    _prevOffset = offset;
                    CompletedProcessingKey(animate);
                });
            }
            else
            {
                CompletedProcessingKey(animate);
            }
        }

        /// <summary>
        /// Replaces one cent digit: when _cents has length 1 the label before _index changes,
        /// otherwise the label at _index. Example: with _index 6 and one cent, centsIndex is 5 and
        /// the float sits two label widths left; with two cents, centsIndex is 6 and the offset is
        /// one width.
        /// </summary>
        void AnimateUpdateCents(string nextCharacter, bool animate)
        {
            int centsIndex = _cents.Length == 1 ? _index - 1 : _index;
            var activationLayoutCount = _cents.Length == 1 ? 2 : 1;
            if (animate)
            {
                placeHolderFloat.Text = nextCharacter;
                placeHolderFloat.TextColor = Color.Black;
                placeHolderFloat.BackgroundColor = Color.Transparent;

                placeHolderFloat.Scale = _fadeInScale;
                Animation a = new Animation();
                // The old digit fades, shrinks to _fadeOutScale and rises half its height, while
                // the float fades in and comes up from a full height below; all spans cover the
                // whole run.
                a.Add(0, 1, new Animation(v => _labelList[centsIndex].Opacity = v, 1, 0));
                a.Add(0, 1, new Animation(v => _labelList[centsIndex].Scale = v, 1, _fadeOutScale));
                a.Add(0, 1, new Animation(v => _labelList[centsIndex].TranslationY = v, 0, -_labelList[centsIndex].Bounds.Height / 2));

                a.Add(0, 1, new Animation(v => placeHolderFloat.Opacity = v, 0, 1));
                a.Add(0, 1, new Animation(v => placeHolderFloat.Scale = v, _fadeInScale, 1));
                // Start and end are equal, so this only pins the float's X for the run.
                a.Add(0, 1, new Animation(v => placeHolderFloat.TranslationX = v, -_labelList[centsIndex].Bounds.Width * activationLayoutCount, -_labelList[centsIndex].Bounds.Width * activationLayoutCount));
                a.Add(0, 1, new Animation(v => placeHolderFloat.TranslationY = v, _labelList[centsIndex].Bounds.Height, 0));

                // The finish handler writes nextCharacter into the real label, resets its
                // transforms and hides the float, so the real label takes the float's place.
                a.Commit(this, "AnimateUpdateCents", 16, _animationLength, Easing.CubicInOut, (d, b) =>
                {
                    _labelList[centsIndex].Opacity = 1;
                    _labelList[centsIndex].Scale = 1;
                    _labelList[centsIndex].TextColor = Color.Black;
                    _labelList[centsIndex].TranslationX = 0;
                    _labelList[centsIndex].TranslationY = 0;
                    _labelList[centsIndex].Text = nextCharacter;

                    placeHolderFloat.Opacity = 0;
                    placeHolderFloat.Scale = 1;
                    CompletedProcessingKey(animate);
                });
            }
            else
            {
                // Without animation only the text changes; colors and transforms are left as they
                // are.
                _labelList[centsIndex].Text = nextCharacter;
                CompletedProcessingKey(animate);
            }
        }

        /// <summary>
        /// Removes the dollar label at _index. The comma cases sit one below those of
        /// AnimateAddDollars: 3 removes the comma slot after the first two labels, and 4 moves the
        /// comma back from the second slot to the first.
        /// </summary>
        void AnimateRemoveDollar(int dollarsCount)
        {
            bool removeComma = dollarsCount == 3;
            bool moveComma = dollarsCount == 4;

            if (removeComma)
            {
                //remove comma before char to be removed
                commaFloatInOut.Text = ",";
                commaFloatInOut.TextColor = Color.Black;
                commaFloatInOut.Opacity = 1;
                // The float comma is placed over the visible comma at the old offset and the
                // slot's label turns white, so only the float shows while the slot collapses.
                commaFloatInOut.TranslationX = _prevOffset + _labelList[0].Width + _labelList[1].Width;
                commaFloatInOut.TranslationY = 0;
                commaFloatInOut.Scale = 1;
                placeHolderCommaLabel.TextColor = Color.White;
            }
            if (moveComma)
            {
                //move comma before char to be removed
                amountStackLayout.Children.Remove(placeHolderComma);
                amountStackLayout.Children.Insert(2, placeHolderComma);
                placeHolderComma.Opacity = 0;
                placeHolderComma.WidthRequest = 0;
                commaFloatInOut.Text = ",";
                commaFloatInOut.TextColor = Color.Black;
                commaFloatInOut.Opacity = 1;
                commaFloatInOut.Scale = 1;
                commaFloatInOut.TranslationX = _prevOffset + _labelList[0].Width + _labelList[1].Width + _labelList[2].Width;
                placeHolderCommaLabel2.TextColor = Color.White;
            }

            Animation a = new Animation();
            // The removed digit fades, shrinks to _fadeInScale and drops half its height over the
            // first 84% of the run; the setters read _index on each frame, and it is lowered only
            // in the finish handler.
            a.Add(0, 0.84, new Animation(v => _labelList[_index].Opacity = v, 1, 0));
            a.Add(0, 0.84, new Animation(v => _labelList[_index].Scale = v, 1, _fadeInScale));
            a.Add(0, 0.84, new Animation(v => _labelList[_index].TranslationY = v, 0, _labelList[_index].Bounds.Height / 2));
            int offset = 0;
            if (removeComma)
            {
                var commaWidth = commaFloat.Width;

                // Interpolates v from 0 to 1 and subtracts, so the width runs from full to 0 over
                // the second half of the run. Example: with a comma 8 wide, v = 0.25 gives 6.
                a.Add(0.5, 1, new Animation(v => placeHolderComma.WidthRequest = commaWidth - (v * commaWidth), 0, 1));
                a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.Opacity = v, 1, 0));
                a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.Scale = v, 1, _fadeInScale));
                a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.TranslationY = v, 0, placeHolderComma.Bounds.Height / 2));
                offset = CalculateCenterOffset(null, true, true, true);
                a.Add(0, 1.0, new Animation(v => amountStackLayout.TranslationX = v, _prevOffset, offset));
            }
            else if (moveComma)
            {
                var commaWidth = commaFloat2.Width;
                offset = CalculateCenterOffset(null, true, false, true);
                // commaFloat2.Width drives both slots, so one grows as the other shrinks by the
                // same amount; the float slides from its staged X to the first slot's X at the new
                // offset.
                a.Add(0.32, 1.0, new Animation(v => commaFloatInOut.TranslationX = v, commaFloatInOut.TranslationX, offset + _labelList[0].Width + _labelList[1].Width));
                a.Add(0, 1.0, new Animation(v => placeHolderComma.WidthRequest = v * commaWidth, 0, 1));
                a.Add(0, 1.0, new Animation(v => placeHolderComma2.WidthRequest = v * commaWidth, 1, 0));
                a.Add(0, 1.0, new Animation(v => amountStackLayout.TranslationX = v, _prevOffset, offset));
            }
            else
            {
                offset = CalculateCenterOffset(null, true, true, true);
                a.Add(0, 1.0, new Animation(v => amountStackLayout.TranslationX = v, _prevOffset, offset));
            }

            a.Commit(this, "AnimateRemoveDollar", 16, _animationLength + 50, Easing.CubicInOut, (d, b) =>
            {
                if (removeComma)
                {
                    commaFloatInOut.Scale = 1;
                    // The collapsed slot leaves the row, and its WidthRequest is copied from
                    // placeHolderComma2 instead of staying at 0; the non-animated add path
                    // reinserts the slot without setting a width, so this is the width it shows
                    // with.
                    amountStackLayout.Children.Remove(placeHolderComma);
                    placeHolderComma.WidthRequest = placeHolderComma2.WidthRequest;
                }
                if (moveComma)
                {
                    placeHolderComma.Opacity = 1;
                    placeHolderCommaLabel.TextColor = Color.Black;
                    amountStackLayout.Children.Remove(placeHolderComma2);
                    // placeHolderComma2 leaves the row and takes the first slot's final width for
                    // when it is reinserted.
                    placeHolderComma2.WidthRequest = placeHolderComma.WidthRequest;
                    commaFloatInOut.Opacity = 0;
                }
                _prevOffset = offset;
                //remove last char
                _labelList[_index].Opacity = 1;
                _labelList[_index].Scale = 1;
                // The label is cleared rather than hidden and its transforms reset, so the next
                // added digit can fill it.
                _labelList[_index].Text = "";
                _labelList[_index].TranslationX = 0;
                _labelList[_index].TranslationY = 0;

                // Lowered after the reset, so _index again names the last remaining label.
                _index = _index - 1;
                CompletedProcessingKey(true);
            });
        }

        /// <summary>
        /// Replaces the label at _index with "0": the old text fades, shrinks and drops half its
        /// height while placeHolderFloat comes down from a full height above, growing from
        /// _fadeOutScale; the row does not slide and _prevOffset is unchanged.
        /// </summary>
        void AnimateDollarsToZero()
        {
            placeHolderFloat.Text = "0";
            placeHolderFloat.TextColor = Color.Black;
            placeHolderFloat.BackgroundColor = Color.Transparent;
            placeHolderFloat.Scale = _fadeOutScale;
            Animation a = new Animation();
            a.Add(0, 1, new Animation(v => _labelList[_index].Opacity = v, 1, 0));
            a.Add(0, 1, new Animation(v => _labelList[_index].Scale = v, 1, _fadeInScale));
            a.Add(0, 1, new Animation(v => _labelList[_index].TranslationY = v, 0, _labelList[_index].Bounds.Height / 2));

            a.Add(0, 1, new Animation(v => placeHolderFloat.Opacity = v, 0, 1));
            a.Add(0, 1, new Animation(v => placeHolderFloat.Scale = v, _fadeOutScale, 1));
            a.Add(0, 1, new Animation(v => placeHolderFloat.TranslationX = v, -_labelList[_index].Bounds.Width, -_labelList[_index].Bounds.Width));
            a.Add(0, 1, new Animation(v => placeHolderFloat.TranslationY = v, -_labelList[_index].Bounds.Height, 0));
            a.Commit(this, "AnimateDollarsToZero", 16, _animationLength, Easing.CubicInOut, (d, b) =>
            {
                // The real label takes "0" in black with its transforms reset, and the float is
                // hidden and restored to scale 1.
                _labelList[_index].Opacity = 1;
                _labelList[_index].Scale = 1;
                _labelList[_index].TextColor = Color.Black;
                _labelList[_index].TranslationX = 0;
                _labelList[_index].TranslationY = 0;
                _labelList[_index].Text = "0";

                placeHolderFloat.Opacity = 0;
                placeHolderFloat.Scale = 1;

                CompletedProcessingKey(true);
            });

        }
    }
}
