using ValvaLor.Core.Controls;
using Xamarin.Forms;
using System.Globalization;
using System.Linq;
using System;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Formats amounts in an Entry. The first text change and losing focus apply full formatting;
    /// later changes regroup digits while typing.
    /// </summary>
    public class CurrencyBehavior : Behavior<Entry>
    {
        private bool _isFirstTextChange = true;

        protected override void OnAttachedTo(Entry entry)
        {
            base.OnAttachedTo(entry);
            entry.TextChanged += OnEntryTextChanged;
            entry.Focused += EntryOnFocused;
            entry.Unfocused += EntryOnUnfocused;
        }



        protected override void OnDetachingFrom(Entry entry)
        {

            base.OnDetachingFrom(entry);
            entry.TextChanged -= OnEntryTextChanged;
            entry.Focused -= EntryOnFocused;
            entry.Unfocused -= EntryOnUnfocused;
        }

        /// <summary>
        /// Empty text becomes "0.00". Text that parses as a decimal is rewritten with "N", using
        /// current-culture grouping and decimals, e.g. 1234.5 gives "1,234.50" in en-US. Anything
        /// else, including null, comes back unchanged.
        /// </summary>
        public static string DollarFormatText(string input)
        {
            if (input?.Length == 0)
                return "0.00";

            if (decimal.TryParse(input, out var d))
            {
                input = d.ToString("N");
            }

            return input;
        }

        void EntryOnUnfocused(object sender, FocusEventArgs e)
        {
            var entry = sender as Entry;
            entry.Text = DollarFormatText(entry.Text);               
        }

        void EntryOnFocused(object sender, FocusEventArgs e)
        {
            var entry = sender as Entry;
            if (entry?.Text?.Length > 0)
            {              
                entry.Text = entry.Text.Replace("$", "");
            }

        }

        void HandleRealTimeFormatting(BorderlessEntry entry, TextChangedEventArgs args)
        {

            // Old and new text are both needed for the comparisons below; any null skips live
            // formatting.
            if (entry == null || entry.Text == null || args == null || args.NewTextValue == null || args?.OldTextValue == null)
                return;

            char decimalSeperator = '.';

            // Live formatting only works with a one-character decimal separator; other cultures
            // skip it.
            if (!char.TryParse(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, out decimalSeperator))
            {
                return;
            }

            var groupSeperator = NumberFormatInfo.CurrentInfo.NumberGroupSeparator;
            // Setting Text raises TextChanged again, so this handler re-enters with the corrected
            // text. A second separator is dropped by removing the last one.
            if (entry.Text.Count((c) => c == decimalSeperator) > 1)
            {
                entry.Text = entry.Text.Remove(entry.Text.LastIndexOf(decimalSeperator), 1);
            }

            var index = entry.Text.IndexOf(decimalSeperator);
            // Read before Text is changed here; the cursor moves below are relative to it.
            var previousCursor = entry.CursorPosition;
            bool allowUpdatingText = true;
            //Update
            var parts = entry.Text.Split(decimalSeperator);

            int decimalPlaces = 0;
            if (parts.Length == 2)
            {
                var decimalPlacesArray = parts[1];
                decimalPlaces = decimalPlacesArray.Length;
                // More than two fraction digits are cut to two. Regrouping then happens in the
                // nested TextChanged that this assignment raises.
                if (decimalPlacesArray.Length > 2)
                {
                    var text = decimalPlacesArray.Substring(0, 2);
                    entry.Text = parts[0] + decimalSeperator + text;
                    allowUpdatingText = false;
                }
            }

            // Regrouping is skipped when the part from the separator onward differs from the old
            // text, such as while typing fraction digits or right after typing the separator.
            // There "{0:n0}" would drop the trailing separator.
            if (index >= 0)
            {
                var previousIndex = args.OldTextValue.IndexOf(decimalSeperator);
                if (previousIndex >= 0)
                {
                    var subPrevious = args.OldTextValue.Substring(previousIndex);
                    var subCurrent = entry.Text.Substring(index);
                    if (subPrevious != subCurrent)
                    {
                        allowUpdatingText = false;
                    }
                }
                else
                {
                    allowUpdatingText = false;
                }
            }
            else
            {
                // We are probably at the beginning of the entry field. These filters should be the final filter in the chain,
                //   so we can assume it is 
                allowUpdatingText = true;
            }

            if (allowUpdatingText)
            {
                // The format keeps as many fraction digits as were typed, and group separators are
                // stripped so the text parses, e.g. "12345.6" gives "12,345.6".
                string format = "{0:n" + decimalPlaces.ToString() + "}";
                string trimmed = entry.Text.Replace(groupSeperator, "");
                if (decimal.TryParse(trimmed, out var d))
                {
                    var updatedText = string.Format(format, d);
                    // Text already in its formatted form is left alone, which ends the chain of
                    // nested TextChanged calls.
                    if (entry.Text != updatedText)
                    {
                        var beforeLength = entry.Text.Length;
                        entry.Text = updatedText;
                        var newCursor = 0;

                        // if we are already updated, we don't need to do anything
                        if (updatedText == args.OldTextValue)
                        {
                            newCursor = previousCursor - 1;
                        }
                        else
                        {
                            // which way we are typing, forwards or backwards
                            var forwards = args.OldTextValue.Length < args.NewTextValue.Length;
                            // Example: typing 4 after "123" gives "1234" (length 4), formatted as
                            // "1,234" (length 5). The difference is 1, so the cursor jumps two.
                            var difference = updatedText.Length - beforeLength;
                            // if we are typing forwards, see if there is one item that begins to be masked

                            // logic below is as follows:
                            // if previous text and updated text are the same length (difference == 0)
                            //   this means that we didn't add a comma, so the cursor will be placed to the left with the new character
                            // if forwards and cursor change is greater than zero, that means a comma was added
                            //   so the cursor will be moved another inde to one index after the decimal
                            // if we are going backwards, and the lengths are the same
                            //   this means we were backtracking but text is the same length, so just move the cursor
                            // other option for going backwards is that the cursor will be less than zero and that means backspace
                            //   should remove a comma, so move the cursor one more index to the left
                            if (forwards)
                            {
                                if (difference == 0)
                                {
                                    newCursor = previousCursor + 1;
                                }
                                else if (difference > 0)
                                {
                                    newCursor = previousCursor + 2;
                                }
                            }
                            else
                            {
                                if (difference == 0)
                                {
                                    newCursor = previousCursor - 1;
                                }
                                else
                                {
                                    newCursor = previousCursor - 2;
                                }
                            }
                        }

                        // avoid having the cursor put outside of the bounds of the actual text
                        if (newCursor < 0)
                        {
                            newCursor = 0;
                        }
                        else if (newCursor > updatedText.Length)
                        {
                            newCursor = updatedText.Length;
                        }
                        // once we have everything we want to do, then we need to find the cursor position based on the cases above
                        entry.ResetCursorPosition = true;
                        entry.SetToCursorPosition = newCursor;
                    }
                }
            }
        }
 

        void OnEntryTextChanged(object sender, TextChangedEventArgs args)
        {
            var entry = sender as BorderlessEntry;
            // Setting Text here raises TextChanged again before the flag is cleared, so the nested
            // call also takes this branch.
            if (_isFirstTextChange)
            {            
                entry.Text = DollarFormatText(entry.Text);
            }

            if (entry?.Text?.Length > 0 && !_isFirstTextChange)
            {
                HandleRealTimeFormatting(entry, args);
            }

            if (_isFirstTextChange)
            {
                _isFirstTextChange = false;
            }
        }
    }
}
