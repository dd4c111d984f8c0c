/*
 * Strips the given separator (a hyphen by default), parentheses and spaces, then accepts an empty
 * result or exactly ten digits. For example "(123) 456-7890" becomes "1234567890" and passes; null
 * also passes, because it becomes empty.
 */
using System.Text.RegularExpressions;

namespace ValvaLor.Core.Validations
{
	public class PhoneFormatRule : IValidationRule<string>
    {
		private readonly string _pattern = "^$|^\\d{10}$";
		private string _mask;
		private string _mask2 = ")";
		private string _mask3 = "(";
		private string _mask4 = " ";

		public PhoneFormatRule(string mask = "-") => _mask = mask;
		public string ValidationMessage { get; set; }

        public bool Check(string value)
        {
			var stringValue = value ?? string.Empty;
			// An empty mask is skipped because String.Replace throws on an empty search string.
			if (!string.IsNullOrEmpty(_mask)) stringValue = stringValue.Replace(_mask, "");
			if (!string.IsNullOrEmpty(_mask2)) stringValue = stringValue.Replace(_mask2, "");
			if (!string.IsNullOrEmpty(_mask3)) stringValue = stringValue.Replace(_mask3, "");
			if (!string.IsNullOrEmpty(_mask4)) stringValue = stringValue.Replace(_mask4, "");
			var rx = new Regex(_pattern);
			return rx.IsMatch(stringValue);
		}
    }
}
