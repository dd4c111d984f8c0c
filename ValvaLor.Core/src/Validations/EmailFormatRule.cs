using System.Text.RegularExpressions;

namespace ValvaLor.Core.Validations
{
    public class EmailFormatRule : IValidationRule<string>
	{
		/// <summary>
		/// An empty string matches, so an optional field passes; required fields need a separate
		/// rule. Domain endings must be 2 or 3 word characters.
		/// </summary>
		private readonly string _pattern = "(^$)|^([\\w\\.\\-\\+]+)@([\\w\\-]+)((\\.(\\w){2,3})+)$";
		public string ValidationMessage { get; set; }
        public bool Check(string value)
        {
            var stringValue = value ?? string.Empty;
			var rx = new Regex(_pattern);
			return rx.IsMatch(stringValue);
        }
    }
}
