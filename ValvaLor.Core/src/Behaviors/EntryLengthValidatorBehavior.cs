/*
 * Keeps an Entry within MaxLength by truncating the text in its TextChanged handler while
 * attached.
 */
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Cuts the Entry's text back to MaxLength characters whenever it grows past it.
    /// </summary>
    public class EntryLengthValidatorBehavior : Behavior<Entry>
    {
        public int MaxLength { get; set; }

        protected override void OnAttachedTo(Entry entry)
        {
            base.OnAttachedTo(entry);
            entry.TextChanged += OnTextChanged;
        }

        protected override void OnDetachingFrom(Entry entry)
        {
            entry.TextChanged -= OnTextChanged;
            base.OnDetachingFrom(entry);
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Setting Text raises TextChanged again, which then sees MaxLength characters and
            // stops; with MaxLength 4, pasting "123456" leaves "1234". Null text compares false.
            if (e.NewTextValue?.Length > MaxLength)
                ((Entry)sender).Text = e.NewTextValue.Substring(0, MaxLength);
        }
    }
}
