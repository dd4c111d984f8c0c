using ValvaLor.Core.Converters;
using Xamarin.Forms;

namespace ValvaLor.Core.Behaviors
{
    /// <summary>
    /// Keeps the Entry's text in the shape of Mask as the user types: each X takes the next digit,
    /// other characters of the mask are put in between, e.g. "(XXX) XXX-XXXX".
    /// </summary>
    public class MaskedBehavior : Behavior<Entry>
    {
        private static readonly MaskedConverter _converter = new MaskedConverter();

        public string Mask { get; set; }

        /// <summary>
        /// The value in the shape of the mask, as the entry would show it.
        /// </summary>
        public static string ApplyMask(string mask, string value) => (string)_converter.Convert(value, typeof(string), mask, null);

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
            // Deleting leaves the text as typed, so a separator can be removed.
            if (string.IsNullOrEmpty(e.NewTextValue) || e.NewTextValue.Length < (e.OldTextValue?.Length ?? 0))
                return;

            var masked = (string)_converter.Convert(e.NewTextValue, typeof(string), Mask, null);
            if (masked != e.NewTextValue)
                ((Entry)sender).Text = masked;
        }
    }
}
