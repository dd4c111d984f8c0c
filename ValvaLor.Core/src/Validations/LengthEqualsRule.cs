/*
 * Passes when the string length equals the configured count; null fails because the lifted
 * comparison with null is false.
 */
namespace ValvaLor.Core.Validations
{
	public class LengthEqualsRule : IValidationRule<string>
    {
		private readonly int _length;

        public LengthEqualsRule(int length)
        {
			_length = length;
        }

		public string ValidationMessage { get; set; }

		public bool Check(string value)
        {
			return value?.Length == _length;
        }
    }
}
