/*
 * Accepts empty or null input, five digits, or five digits followed by a hyphen or whitespace and
 * four more, such as 12345-6789.
 */
using System.Text.RegularExpressions;

namespace ValvaLor.Core.Validations
{
    public class ZipCodeFormatRule : IValidationRule<string>
    {
        private readonly string _pattern = "(^$)|^\\d{5}(?:[-\\s]\\d{4})?$";
        public string ValidationMessage { get; set; }

        public bool Check(string value)
        {
            var stringValue = value ?? string.Empty;
            var rx = new Regex(_pattern);
            return rx.IsMatch(stringValue);
        }
    }
}
